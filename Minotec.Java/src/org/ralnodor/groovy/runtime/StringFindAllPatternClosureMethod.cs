/*
 * Runs findAll on a string receiver with a Pattern and a Closure. The receiver is cast to string,
 * argument 0 to Pattern and argument 1 to Closure. The result of StringGroovyMethods.findAll is
 * returned unchanged.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringFindAllPatternClosureMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringFindAllPatternClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a string fails this cast, as does any argument in the wrong
			// position.
			return StringGroovyMethods.findAll((string)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced arguments replace the passed ones before the casts.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.findAll((string)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
