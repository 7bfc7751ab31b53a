/*
 * Exposes DefaultGroovyMethods.last for a java.util.List receiver in the same two-path shape.
 * invoke calls it directly, and doMethodInvoke runs coerceArgumentsToClasses on objarr first
 * without keeping the result.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LastOfList:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LastOfList(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The List cast selects the List overload of last rather than the Iterable one. A
			// receiver of another type throws InvalidCastException here.
			return DefaultGroovyMethods.last((global::java.util.List) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.last((global::java.util.List) obj);
		}
	}
}
