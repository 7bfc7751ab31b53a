/*
 * Wraps StringGroovyMethods.leftShift for a string receiver, passing the first argument untyped
 * and returning the result unchanged. doMethodInvoke repeats invoke's call on the array returned
 * by coerceArgumentsToClasses.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringLeftShiftMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringLeftShiftMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// An empty objarr throws IndexOutOfRangeException at this read.
			return StringGroovyMethods.leftShift((string)obj, objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.leftShift((string)obj, objarr[0]);
		}
	}
}
