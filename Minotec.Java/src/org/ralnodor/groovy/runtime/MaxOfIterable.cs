/*
 * Exposes DefaultGroovyMethods.max for a java.lang.Iterable receiver with no further argument.
 * doMethodInvoke calls coerceArgumentsToClasses on objarr and ignores the result, then makes the
 * same call as invoke.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfIterable:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfIterable(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// A receiver that does not implement Iterable throws InvalidCastException, and a null
			// receiver reaches max unchanged.
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj);
		}
	}
}
