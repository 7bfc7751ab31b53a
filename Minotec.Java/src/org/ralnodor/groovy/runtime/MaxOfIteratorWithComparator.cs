/*
 * Binds DefaultGroovyMethods.max for a java.util.Iterator receiver with a java.util.Comparator
 * from objarr[0]. doMethodInvoke reassigns objarr to its coerced form first, and invoke reads the
 * raw array.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfIteratorWithComparator:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfIteratorWithComparator(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The Comparator cast picks this overload instead of the Closure one. Both casts
			// happen before max runs, so a wrong type throws InvalidCastException without
			// advancing the iterator.
			return DefaultGroovyMethods.max((global::java.util.Iterator) obj, (global::java.util.Comparator) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.util.Iterator) obj, (global::java.util.Comparator) objarr[0]);
		}
	}
}
