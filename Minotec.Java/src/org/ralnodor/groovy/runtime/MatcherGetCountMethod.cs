/*
 * Returns a count for a Matcher receiver through StringGroovyMethods.getCount. The int result is
 * boxed into an object. No arguments are read.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class MatcherGetCountMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherGetCountMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// For example, a count of 2 comes back as a boxed 2.
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.getCount((global::java.util.regex.Matcher)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is discarded because neither path reads objarr.
			this.coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.getCount((global::java.util.regex.Matcher)obj));
		}
	}
}
