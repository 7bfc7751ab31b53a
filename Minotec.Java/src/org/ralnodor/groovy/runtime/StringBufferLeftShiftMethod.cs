/*
 * Wraps StringGroovyMethods.leftShift for a StringBuffer receiver, passing the first argument
 * untyped and returning the call's result as is. invoke uses the arguments as received;
 * doMethodInvoke reads the first element of the coerced array instead.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringBufferLeftShiftMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringBufferLeftShiftMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.leftShift((StringBuffer)obj, objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.leftShift((StringBuffer)obj, objarr[0]);
		}
	}
}
