/*
 * Adapts StringGroovyMethods.center for a string receiver and a java.lang.Number width at index 0,
 * returning the result without conversion. doMethodInvoke coerces the arguments before reading the
 * width.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringCenterMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringCenterMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Both casts are plain: a null width passes as null, while a width that is not a
			// java.lang.Number throws InvalidCastException.
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center((string)obj, (java.lang.Number)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The width is read from the array returned here.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.center((string)obj, (java.lang.Number)objarr[0]);
		}
	}
}
