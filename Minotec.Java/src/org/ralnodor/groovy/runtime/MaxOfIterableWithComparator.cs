/*
 * Binds DefaultGroovyMethods.max for a java.lang.Iterable receiver with a java.util.Comparator in
 * objarr[0]. The two entry points differ only in that doMethodInvoke first replaces objarr with
 * its coerced form.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfIterableWithComparator:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfIterableWithComparator(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// Both casts run before max is called, so a mismatched receiver or comparator throws
			// InvalidCastException without touching the Iterable. Null passes either cast.
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj, (global::java.util.Comparator) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.lang.Iterable) obj, (global::java.util.Comparator) objarr[0]);
		}
	}
}
