/*
 * Exposes list subscript assignment where the index argument is itself a List and the value is
 * left as object. Both paths cast the receiver and the index to List and return null after putAt.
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
	public class PutAtListIndexMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PutAtListIndexMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting objarr[0] to List while leaving objarr[1] as object selects the overload
			// that takes a list of indices and a single value.
			DefaultGroovyMethods.putAt((java.util.List) obj, (java.util.List) objarr[0], objarr[1]);
			return null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The array from coerceArgumentsToClasses is used in place of the raw arguments.
			objarr = base.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.putAt((java.util.List) obj, (java.util.List) objarr[0], objarr[1]);
			return null;
		}
	}
}
