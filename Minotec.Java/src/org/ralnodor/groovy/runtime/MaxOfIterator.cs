/*
 * Exposes DefaultGroovyMethods.max for a java.util.Iterator receiver and no argument.
 * doMethodInvoke runs coerceArgumentsToClasses on objarr without keeping its result, then calls
 * max as invoke does.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MaxOfIterator:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MaxOfIterator(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The Iterator cast chooses the Iterator overload over the Iterable one. An Iterable
			// receiver that is not itself an Iterator throws InvalidCastException here.
			return DefaultGroovyMethods.max((global::java.util.Iterator) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.max((global::java.util.Iterator) obj);
		}
	}
}
