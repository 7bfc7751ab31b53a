/*
 * Wraps StringGroovyMethods.leftShift for a CharSequence receiver as a callable meta method. Both
 * entry points cast the receiver, read the first argument as is and return leftShift's result
 * unchanged; they differ only in argument coercion.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceLeftShiftMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceLeftShiftMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			object value = objarr[0];
			return StringGroovyMethods.leftShift(charSequence, value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the caller's reference, so objarr[0] below reads the
			// coerced value; an empty array throws at that read.
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			object value = objarr[0];
			return StringGroovyMethods.leftShift(charSequence, value);
		}
	}
}
