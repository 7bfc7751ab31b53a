/*
 * Exposes removeAll on a Collection receiver with an object array of items to remove. The
 * primitive result of removeAll is boxed because meta methods return object.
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
	public class RemoveAllArrayMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RemoveAllArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// box wraps the primitive result from removeAll so it can pass through the object
			// return type.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.removeAll((java.util.Collection) obj, (object[]) objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The cast below applies to the coerced first argument, not the raw one.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.removeAll((java.util.Collection) obj, (object[]) objarr[0]));
		}
	}
}
