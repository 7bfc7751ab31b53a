/*
 * Exposes StringGroovyMethods.asBoolean for a receiver converted to java.lang.CharSequence, and
 * wraps the result with DefaultTypeTransformation.box so it can be returned as object. No argument
 * is read, so the argument array only reaches coerceArgumentsToClasses in doMethodInvoke.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceAsBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceAsBooleanMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			// box wraps the asBoolean result so it fits the object return type of the override.
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.asBoolean(sequence));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array this returns is discarded, because nothing later in this method
			// reads objarr.
			coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(global::org.ralnodor.groovy.runtime.StringGroovyMethods.asBoolean(sequence));
		}
	}
}
