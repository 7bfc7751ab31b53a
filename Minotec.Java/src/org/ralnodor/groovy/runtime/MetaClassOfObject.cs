/*
 * Binds DefaultGroovyMethods.metaClass for any receiver and a groovy.lang.Closure from objarr[0].
 * obj is passed without a cast, so only the closure cast can fail. doMethodInvoke reads that
 * closure from the array returned by coerceArgumentsToClasses.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MetaClassOfObject:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaClassOfObject(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// Any receiver, including null, reaches metaClass unchanged. A non-Closure objarr[0]
			// throws InvalidCastException.
			return DefaultGroovyMethods.metaClass(obj, (global::groovy.lang.Closure) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.metaClass(obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
