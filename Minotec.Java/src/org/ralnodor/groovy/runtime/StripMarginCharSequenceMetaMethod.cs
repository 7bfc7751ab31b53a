/*
 * Binds the no-argument stripMargin on a CharSequence receiver. The receiver goes through
 * CharSequence.Cast and the result goes through ToObject. doMethodInvoke calls
 * coerceArgumentsToClasses but keeps no result, since no argument is read; both paths then run the
 * same two steps.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripMarginCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripMarginCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.stripMargin(charSequence).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// After the coercion call this matches invoke step for step, so both paths return the
			// same value for a given receiver.
			return StringGroovyMethods.stripMargin(charSequence).ToObject();
		}
	}
}
