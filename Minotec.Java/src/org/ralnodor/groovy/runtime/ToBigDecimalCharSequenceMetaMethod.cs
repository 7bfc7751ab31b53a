/*
 * Binds the no-argument toBigDecimal on a CharSequence receiver and returns its result directly,
 * with no ToObject step. The receiver goes through CharSequence.Cast. doMethodInvoke calls
 * coerceArgumentsToClasses and discards the returned array, since no argument is read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToBigDecimalCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBigDecimalCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// Exceptions from toBigDecimal propagate, because neither method here catches
			// anything.
			return StringGroovyMethods.toBigDecimal(charSequence);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.toBigDecimal(charSequence);
		}
	}
}
