/*
 * Exposes removeAll on a Collection receiver with a Closure argument, boxing the primitive result
 * so it can be returned as object. invoke casts the raw arguments, while doMethodInvoke casts the
 * coerced ones.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

#pragma warning disable 1591

namespace org.ralnodor.groovy.runtime
{
	
	
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class RemoveAllClosureMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RemoveAllClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting to Closure selects the closure overload of removeAll, not the array overload
			// that RemoveAllArrayMetaMethod uses.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.removeAll((java.util.Collection) obj, (global::groovy.lang.Closure) objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The first argument is cast to Closure only after coercion.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.removeAll((java.util.Collection) obj, (global::groovy.lang.Closure) objarr[0]));
		}
	}
}
