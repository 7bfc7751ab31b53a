/*
 * Adapts StringGroovyMethods.asType for a CharSequence receiver and one java.lang.Class argument
 * naming the target type, returning the converted object unchanged. invoke uses the arguments as
 * given, while doMethodInvoke replaces objarr with the result of coerceArgumentsToClasses before
 * the same cast and call.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceAsTypeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceAsTypeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			// The target type must sit at index 0 and be a java.lang.Class; any other object makes
			// this cast throw InvalidCastException.
			java.lang.Class type = (java.lang.Class)objarr[0];
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.asType(sequence, type);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr matters: the later read of index 0 sees the coerced value, not
			// the caller's original.
			objarr = coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			java.lang.Class type = (java.lang.Class)objarr[0];
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.asType(sequence, type);
		}
	}
}
