/*
 * Forwards combinations on a java.lang.Iterable receiver to DefaultGroovyMethods.combinations; it
 * takes no arguments, so objarr is never read and only the receiver cast can fail.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CombinationsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CombinationsMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Plain C# cast: a null receiver passes through as null, while a non-Iterable throws
			// InvalidCastException.
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.combinations((java.lang.Iterable)obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The result is discarded because no argument is used later.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.combinations((java.lang.Iterable)obj);
		}
	}
}
