/*
 * Runs findAll with a regex and a closure over a CharSequence receiver. Argument 0 must be a
 * Pattern and argument 1 a Closure. The result of StringGroovyMethods.findAll is returned
 * unchanged. invoke uses the arguments as passed, while doMethodInvoke first swaps in their
 * coerced forms.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceFindAllPatternClosureMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceFindAllPatternClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that does not cast to CharSequence, or arguments in the wrong order, fail
			// at these casts before findAll runs.
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern regex = (global::java.util.regex.Pattern)objarr[0];
			global::groovy.lang.Closure closure = (global::groovy.lang.Closure)objarr[1];
			return StringGroovyMethods.findAll(value, regex, closure);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The reassignment matters: without it, the casts below would read the uncoerced
			// originals.
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::java.util.regex.Pattern regex = (global::java.util.regex.Pattern)objarr[0];
			global::groovy.lang.Closure closure = (global::groovy.lang.Closure)objarr[1];
			return StringGroovyMethods.findAll(value, regex, closure);
		}
	}
}
