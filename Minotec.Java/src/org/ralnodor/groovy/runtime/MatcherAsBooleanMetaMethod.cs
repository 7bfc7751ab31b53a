/*
 * Exposes StringGroovyMethods.asBoolean for a java.util.regex.Matcher receiver, returning the
 * result wrapped by DefaultTypeTransformation.box. The cast to Matcher selects the Matcher
 * overload of asBoolean; no argument is read, so objarr only reaches coerceArgumentsToClasses in
 * doMethodInvoke.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class MatcherAsBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MatcherAsBooleanMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// box converts the asBoolean result into the object the override must return.
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.asBoolean((java.util.regex.Matcher)obj));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Its return value is discarded because nothing below reads objarr.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.asBoolean((java.util.regex.Matcher)obj));
		}
	}
}
