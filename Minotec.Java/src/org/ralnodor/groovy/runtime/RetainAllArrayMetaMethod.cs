/*
 * Exposes retainAll on a Collection receiver with an object array of items to keep. The primitive
 * result is boxed so it fits the object return type of both invoke paths.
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
	public class RetainAllArrayMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RetainAllArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting objarr[0] to object[] chooses the array overload of retainAll. A list
			// argument throws InvalidCastException instead.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.retainAll((java.util.Collection) obj, (object[]) objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The first argument is read from the array that coerceArgumentsToClasses returns.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.retainAll((java.util.Collection) obj, (object[]) objarr[0]));
		}
	}
}
