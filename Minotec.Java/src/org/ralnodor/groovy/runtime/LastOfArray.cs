/*
 * Exposes DefaultGroovyMethods.last for an Object[] receiver. invoke casts obj and calls it.
 * doMethodInvoke does the same after running coerceArgumentsToClasses on objarr, whose result is
 * unused since last takes no further argument.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LastOfArray:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LastOfArray(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The cast demands an object array. Because of C# array covariance, a String[]
			// receiver is accepted, but an int[] is not.
			return DefaultGroovyMethods.last((System.Object[]) obj);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.last((System.Object[]) obj);
		}
	}
}
