/*
 * Exposes DefaultGroovyMethods.last for a java.lang.Iterable receiver. Both entry points cast obj
 * to Iterable and pass nothing from objarr. doMethodInvoke first calls coerceArgumentsToClasses
 * and discards the array it returns.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LastOfIterable:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LastOfIterable(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.last((global::java.lang.Iterable) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// The result is ignored because no argument is read afterwards. A receiver that does
			// not implement Iterable fails the cast with InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.last((global::java.lang.Iterable) obj);
		}
	}
}
