/*
 * Binds DefaultGroovyMethods.leftShift for a BlockingQueue receiver and one operand. objarr[0] is
 * passed as a plain Object with no cast, so only the receiver cast can fail. doMethodInvoke swaps
 * in the array that coerceArgumentsToClasses returns before reading the operand.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LeftShiftBlockingQueue:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LeftShiftBlockingQueue(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.leftShift((global::java.util.concurrent.BlockingQueue) obj, objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// Reassigning objarr makes the coerced operand, not the raw one, reach leftShift. An
			// empty array throws IndexOutOfRangeException at objarr[0].
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.leftShift((global::java.util.concurrent.BlockingQueue) obj, objarr[0]);
		}
	}
}
