/*
 * Forwards capitalize on a string receiver to StringGroovyMethods.capitalize and returns the
 * result directly, with no ToObject step; no argument is read.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringCapitalizeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringCapitalizeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting to string binds the string overload, and any non-string receiver throws
			// InvalidCastException.
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.capitalize((string)obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The return value is dropped because objarr is unused afterwards.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.capitalize((string)obj);
		}
	}
}
