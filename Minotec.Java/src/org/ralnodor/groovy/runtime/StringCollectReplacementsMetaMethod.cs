/*
 * Forwards collectReplacements on a string receiver with a groovy.lang.Closure at index 0 to
 * StringGroovyMethods.collectReplacements and returns its result unchanged. invoke casts the
 * caller's arguments as given, while doMethodInvoke first passes them through
 * coerceArgumentsToClasses and casts the closure from the array it returns.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringCollectReplacementsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringCollectReplacementsMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only the closure at index 0 is used; any further elements in objarr are ignored.
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.collectReplacements((string)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the original so the cast sees the converted values.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.collectReplacements((string)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
