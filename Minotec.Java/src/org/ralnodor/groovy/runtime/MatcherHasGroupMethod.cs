/*
 * Reports whether a Matcher receiver has a group, through StringGroovyMethods.hasGroup. The
 * boolean result is boxed into an object. No arguments are read.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class MatcherHasGroupMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MatcherHasGroupMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Matcher cast throws InvalidCastException for any other receiver type.
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.hasGroup((global::java.util.regex.Matcher)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The result is not kept because objarr is not read after this call.
			this.coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(StringGroovyMethods.hasGroup((global::java.util.regex.Matcher)obj));
		}
	}
}
