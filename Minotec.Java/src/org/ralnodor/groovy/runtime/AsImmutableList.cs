/*
 * Exposes DefaultGroovyMethods.asImmutable for a java.util.List receiver through the
 * GeneratedMetaMethod calls. invoke casts obj to List and calls it directly. doMethodInvoke first
 * runs coerceArgumentsToClasses on objarr and then makes the same call.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class AsImmutableList:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AsImmutableList(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.asImmutable((global::java.util.List) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// The coerced array is dropped because this overload reads nothing from objarr. A
			// receiver that is not a List fails the cast with InvalidCastException, while null
			// passes through.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.asImmutable((global::java.util.List) obj);
		}
	}
}
