/*
 * Exposes list subscript assignment where the index is an IntRange and the value is a Collection.
 * Both invoke paths cast the receiver, the range and the collection, then call the three-argument
 * putAt and return null.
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
	public class PutAtIntRangeCollectionMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PutAtIntRangeCollectionMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The static types from these casts pick the putAt overload that takes a range and a
			// collection. An argument of any other type throws InvalidCastException rather than
			// falling back to another overload.
			DefaultGroovyMethods.putAt((java.util.List) obj, (global::groovy.lang.IntRange) objarr[0], (java.util.Collection) objarr[1]);
			return null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs first, so the casts below see the arguments returned by
			// coerceArgumentsToClasses.
			objarr = base.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.putAt((java.util.List) obj, (global::groovy.lang.IntRange) objarr[0], (java.util.Collection) objarr[1]);
			return null;
		}
	}
}
