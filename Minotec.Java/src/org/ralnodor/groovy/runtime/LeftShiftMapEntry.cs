/*
 * Binds DefaultGroovyMethods.leftShift for a java.util.Map receiver and a java.util.Map.Entry
 * operand taken from objarr[0]. doMethodInvoke reassigns objarr to the result of
 * coerceArgumentsToClasses before reading the operand.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LeftShiftMapEntry:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LeftShiftMapEntry(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The Map.Entry cast on objarr[0] picks the entry overload. Passing a whole Map here
			// throws InvalidCastException instead of falling back to the Map overload.
			return DefaultGroovyMethods.leftShift((global::java.util.Map) obj, (global::java.util.Map.Entry) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.leftShift((global::java.util.Map) obj, (global::java.util.Map.Entry) objarr[0]);
		}
	}
}
