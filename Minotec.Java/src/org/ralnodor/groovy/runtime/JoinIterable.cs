/*
 * Binds DefaultGroovyMethods.join for a java.lang.Iterable receiver and a String separator taken
 * from objarr[0]. invoke passes the raw argument. doMethodInvoke first replaces objarr with the
 * array that coerceArgumentsToClasses returns and then reads element zero.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class JoinIterable:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JoinIterable(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.join((global::java.lang.Iterable) obj, (System.String) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// Keeping the returned array matters: the String cast then applies to the coerced
			// value rather than the raw one. An empty objarr throws IndexOutOfRangeException at
			// objarr[0].
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.join((global::java.lang.Iterable) obj, (System.String) objarr[0]);
		}
	}
}
