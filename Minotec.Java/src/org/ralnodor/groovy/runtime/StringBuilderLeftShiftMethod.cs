/*
 * Wraps StringGroovyMethods.leftShift for a StringBuilder receiver with the first argument passed
 * untyped, returning whatever leftShift returns. The receiver is cast directly, so another type
 * throws InvalidCastException; doMethodInvoke coerces the arguments before reading them.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringBuilderLeftShiftMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringBuilderLeftShiftMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.leftShift((StringBuilder)obj, objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.leftShift((StringBuilder)obj, objarr[0]);
		}
	}
}
