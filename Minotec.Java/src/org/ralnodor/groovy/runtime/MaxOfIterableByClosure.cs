/*
 * Binds DefaultGroovyMethods.max for a java.lang.Iterable receiver with a groovy.lang.Closure from
 * objarr[0]. doMethodInvoke reads the closure from the array returned by coerceArgumentsToClasses,
 * and invoke reads it from the caller's array.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfIterableByClosure:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfIterableByClosure(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// Without this reassignment the Closure cast would act on the uncoerced value. An
			// empty objarr throws IndexOutOfRangeException at element zero.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
