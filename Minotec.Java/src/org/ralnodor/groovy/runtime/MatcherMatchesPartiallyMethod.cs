/*
 * Wraps StringGroovyMethods.matchesPartially for a Matcher receiver, returning the result wrapped
 * through DefaultTypeTransformation.box. No argument is passed on, so the array only reaches
 * coerceArgumentsToClasses in doMethodInvoke, whose result is not kept.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util.regex;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class MatcherMatchesPartiallyMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherMatchesPartiallyMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A direct cast: a receiver that is not a Matcher throws InvalidCastException.
			return DefaultTypeTransformation.box(StringGroovyMethods.matchesPartially((Matcher)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.matchesPartially((Matcher)obj));
		}
	}
}
