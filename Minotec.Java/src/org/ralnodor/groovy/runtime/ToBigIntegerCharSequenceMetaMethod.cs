/*
 * Binds the no-argument toBigInteger on a CharSequence receiver, casting it with CharSequence.Cast
 * and returning the result directly. doMethodInvoke calls coerceArgumentsToClasses and discards
 * the returned array because no argument is read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToBigIntegerCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBigIntegerCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// Unlike the take and stripMargin variants, no ToObject step is applied to this
			// result.
			return StringGroovyMethods.toBigInteger(charSequence);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.toBigInteger(charSequence);
		}
	}
}
