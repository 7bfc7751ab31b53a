/*
 * Binds DefaultGroovyMethods.leftShift where both the receiver and objarr[0] are cast to
 * java.util.Map. doMethodInvoke reads the operand from the array that coerceArgumentsToClasses
 * returns, while invoke uses the caller's array directly.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LeftShiftMap:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LeftShiftMap(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// Either cast throws InvalidCastException when its value is not a Map, and null passes
			// both. This selects the Map-operand overload over the Map.Entry one.
			return DefaultGroovyMethods.leftShift((global::java.util.Map) obj, (global::java.util.Map) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.leftShift((global::java.util.Map) obj, (global::java.util.Map) objarr[0]);
		}
	}
}
