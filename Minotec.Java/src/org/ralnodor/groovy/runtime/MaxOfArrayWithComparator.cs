/*
 * Binds DefaultGroovyMethods.max for an Object[] receiver with a java.util.Comparator from
 * objarr[0]. invoke casts the caller's value. doMethodInvoke first swaps objarr for the coerced
 * array, so the Comparator cast sees the coerced value.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfArrayWithComparator:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfArrayWithComparator(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The Comparator cast selects this overload over the Closure one. Passing a Closure
			// that does not implement Comparator throws InvalidCastException here.
			return DefaultGroovyMethods.max((System.Object[]) obj, (global::java.util.Comparator) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((System.Object[]) obj, (global::java.util.Comparator) objarr[0]);
		}
	}
}
