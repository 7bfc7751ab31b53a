/*
 * Wraps DefaultGroovyMethods.asImmutable for a java.util.Map receiver as a meta method. Both entry
 * points ignore the argument values. The only difference is that doMethodInvoke sends objarr
 * through coerceArgumentsToClasses before casting obj to Map.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class AsImmutableMap:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AsImmutableMap(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.asImmutable((global::java.util.Map) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// Only the call's own effects count here: its result is not assigned, since the Map
			// overload takes the receiver alone. A null receiver reaches asImmutable unchanged.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.asImmutable((global::java.util.Map) obj);
		}
	}
}
