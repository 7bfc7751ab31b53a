/*
 * Exposes DefaultGroovyMethods.max for an Object[] receiver. invoke casts obj and calls it.
 * doMethodInvoke does the same after coerceArgumentsToClasses, whose returned array is unused
 * since max takes nothing from objarr.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfArray:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfArray(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// Array covariance lets a String[] pass the Object[] cast, while a primitive array
			// such as int[] throws InvalidCastException.
			return DefaultGroovyMethods.max((System.Object[]) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((System.Object[]) obj);
		}
	}
}
