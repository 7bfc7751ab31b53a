/*
 * Binds DefaultGroovyMethods.leftShift for two java.lang.Number values and overrides two base
 * behaviours. doMethodInvoke coerces only the single operand itself, through
 * getParameterTypes()[0].coerceArgument, and does not call coerceArgumentsToClasses. isValidMethod
 * restricts which argument classes match.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class LeftShiftNumber:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LeftShiftNumber(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			return DefaultGroovyMethods.leftShift((global::java.lang.Number) obj, (global::java.lang.Number) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			// The coerced operand is cast straight to Number. A value that coerceArgument returns
			// unchanged and that is not a Number throws InvalidCastException.
			return DefaultGroovyMethods.leftShift((global::java.lang.Number) obj, (global::java.lang.Number) getParameterTypes()[0].coerceArgument(objarr[0]));
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValidMethod(global::java.lang.Class[] carr)
		{
			// A null class array is accepted outright. Otherwise the method matches only when its
			// first declared parameter type is assignable from the first supplied class.
			bool __isValidMethod = carr == null || getParameterTypes()[0].isAssignableFrom(carr[0]);
			return __isValidMethod;
		}
	}
}
