/*
 * Wraps StringGroovyMethods.minus for a string receiver and an untyped argument, returning its
 * result unchanged. Unlike StringMinusPatternMethod, the argument is never cast here;
 * doMethodInvoke only adds coercion before the same call.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringMinusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringMinusMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.minus((string)obj, objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.minus((string)obj, objarr[0]);
		}
	}
}
