/*
 * Indexes a java.util.regex.Matcher by a collection. The receiver is cast to Matcher and argument
 * 0 to Collection. The result of StringGroovyMethods.getAt is returned directly, with no ToObject
 * step.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class MatcherGetAtCollectionMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.getAt((global::java.util.regex.Matcher)obj, (global::java.util.Collection)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The argument array is coerced and reassigned first. invoke passes the raw argument
			// straight to the cast.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((global::java.util.regex.Matcher)obj, (global::java.util.Collection)objarr[0]);
		}
	}
}
