/*
 * Wraps the Pattern overload of StringGroovyMethods.minus for a string receiver, returning its
 * result unchanged. The argument is cast to Pattern, which selects that overload at compile time;
 * doMethodInvoke applies the cast to the coerced argument.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util.regex;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringMinusPatternMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringMinusPatternMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.minus((string)obj, (Pattern)(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.minus((string)obj, (Pattern)(objarr[0]));
		}
	}
}
