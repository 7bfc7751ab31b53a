/*
 * Binds DefaultGroovyMethods.max for an Object[] receiver with a groovy.lang.Closure taken from
 * objarr[0]. doMethodInvoke replaces objarr with the array returned by coerceArgumentsToClasses
 * before casting that element, and invoke casts the raw one.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfArrayByClosure:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfArrayByClosure(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// A null closure passes the cast and reaches max as null. A non-Closure argument
			// throws InvalidCastException before max runs.
			return DefaultGroovyMethods.max((System.Object[]) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((System.Object[]) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
