/*
 * Binds DefaultGroovyMethods.max for a java.util.Map receiver with a groovy.lang.Closure from
 * objarr[0]. invoke casts the caller's values. doMethodInvoke first replaces objarr with the array
 * returned by coerceArgumentsToClasses.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfMapByClosure:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfMapByClosure(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// A receiver that is not a Map, or an argument that is not a Closure, throws
			// InvalidCastException before max is reached. Null passes both casts.
			return DefaultGroovyMethods.max((global::java.util.Map) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.util.Map) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
