/*
 * Adapts StringGroovyMethods.center for a CharSequence receiver and one java.lang.Number width,
 * returning the centred result converted with ToObject. doMethodInvoke coerces the arguments first
 * and reads the width from the coerced array, while invoke reads it straight from the caller's
 * array.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceCenterMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceCenterMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			// The width must be at index 0 and be a java.lang.Number; any other object fails the
			// cast with InvalidCastException.
			java.lang.Number width = (java.lang.Number)objarr[0];
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center(sequence, width).ToObject();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The width is taken from the array this returns, so whatever value the coercion
			// yields is what reaches center.
			objarr = coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			java.lang.Number width = (java.lang.Number)objarr[0];
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center(sequence, width).ToObject();
		}
	}
}
