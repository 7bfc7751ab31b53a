/*
 * Adapts the three-argument StringGroovyMethods.center overload: a CharSequence receiver, a
 * java.lang.Number width at index 0 and a CharSequence padding at index 1, returning the result
 * via ToObject. The order in objarr must match that layout, because each slot is converted to a
 * fixed type. doMethodInvoke coerces the array first and reads both slots from the coerced copy.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceCenterPadMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceCenterPadMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			java.lang.Number width = (java.lang.Number)objarr[0];
			// The padding goes through CharSequence.Cast, as the receiver does; an array with
			// fewer than two elements throws IndexOutOfRangeException here, after the width has
			// already been read.
			java.lang.CharSequence padding = java.lang.CharSequence.Cast(objarr[1]);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center(sequence, width, padding).ToObject();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both the width and the padding are read from this returned array, not the caller's.
			objarr = coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			java.lang.Number width = (java.lang.Number)objarr[0];
			java.lang.CharSequence padding = java.lang.CharSequence.Cast(objarr[1]);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center(sequence, width, padding).ToObject();
		}
	}
}
