/*
 * Binds DefaultGroovyMethods.leftShift for a java.util.Collection receiver and an untyped operand.
 * invoke forwards objarr[0] as received. doMethodInvoke first replaces objarr with the array
 * returned by coerceArgumentsToClasses.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LeftShiftCollection:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LeftShiftCollection(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The operand is not cast, so a null element or a value of any type reaches leftShift.
			// Only a receiver that is not a Collection fails here.
			return DefaultGroovyMethods.leftShift((global::java.util.Collection) obj, objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.leftShift((global::java.util.Collection) obj, objarr[0]);
		}
	}
}
