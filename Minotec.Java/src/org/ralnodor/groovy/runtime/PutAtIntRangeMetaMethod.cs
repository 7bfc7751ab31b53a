/*
 * Exposes list subscript assignment with an IntRange index and a value of any type. The value
 * stays typed as object, which selects the putAt overload that takes a plain object rather than a
 * Collection.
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
	public class PutAtIntRangeMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PutAtIntRangeMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[1] is passed uncast, so even a Collection value reaches the object overload
			// here, because overload choice follows the static type.
			DefaultGroovyMethods.putAt((java.util.List) obj, (global::groovy.lang.IntRange) objarr[0], objarr[1]);
			// Returns null because putAt produces no value.
			return null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced arguments replace objarr before the same putAt call as in invoke.
			objarr = base.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.putAt((java.util.List) obj, (global::groovy.lang.IntRange) objarr[0], objarr[1]);
			return null;
		}
	}
}
