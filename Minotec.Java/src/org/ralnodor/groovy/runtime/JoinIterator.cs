/*
 * Binds DefaultGroovyMethods.join for a java.util.Iterator receiver and one String separator.
 * invoke reads objarr[0] as given. doMethodInvoke reads it from the array returned by
 * coerceArgumentsToClasses.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class JoinIterator:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public JoinIterator(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// With no coercion on this path, objarr[0] must already be a String or null. A null
			// separator passes the cast and reaches join as null, and any other type throws
			// InvalidCastException.
			return DefaultGroovyMethods.join((global::java.util.Iterator) obj, (System.String) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.join((global::java.util.Iterator) obj, (System.String) objarr[0]);
		}
	}
}
