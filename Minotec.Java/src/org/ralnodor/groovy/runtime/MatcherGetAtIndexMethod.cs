/*
 * Indexes a java.util.regex.Matcher by an integer. Argument 0 is unboxed with intUnbox, and the
 * Matcher and the index go to StringGroovyMethods.getAt. Its result is returned directly.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class MatcherGetAtIndexMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// For example, a boxed Integer 1 in objarr[0] arrives at getAt as the int 1.
			return StringGroovyMethods.getAt((global::java.util.regex.Matcher)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the passed one, so the unboxing below reads the coerced
			// value.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((global::java.util.regex.Matcher)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
