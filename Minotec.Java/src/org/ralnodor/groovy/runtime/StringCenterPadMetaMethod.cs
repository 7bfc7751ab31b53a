/*
 * Adapts the padded center overload for string receivers, with the width as java.lang.Number at
 * index 0 and the padding as string at index 1. Unlike the CharSequence variant, the padding is
 * cast directly to string, so a padding value of another CharSequence type is rejected by the
 * cast.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringCenterPadMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringCenterPadMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// An array with fewer than two elements throws IndexOutOfRangeException at objarr[1].
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center((string)obj, (java.lang.Number)objarr[0], (string)objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both slots are read from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center((string)obj, (java.lang.Number)objarr[0], (string)objarr[1]);
		}
	}
}
