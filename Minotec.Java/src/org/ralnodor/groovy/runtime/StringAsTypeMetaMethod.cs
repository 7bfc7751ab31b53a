/*
 * Adapts StringGroovyMethods.asType for a string receiver and a java.lang.Class target at index 0.
 * Because obj is cast to string, the string overload of asType is bound at compile time, and a
 * receiver of any other CharSequence type fails this cast.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringAsTypeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringAsTypeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.asType((string)obj, (java.lang.Class)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The target Class is read from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.asType((string)obj, (java.lang.Class)objarr[0]);
		}
	}
}
