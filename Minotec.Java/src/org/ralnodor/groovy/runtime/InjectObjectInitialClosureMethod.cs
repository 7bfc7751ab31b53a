/*
 * Exposes the three-argument DefaultGroovyMethods.inject with an untyped receiver as a
 * GeneratedMetaMethod. Neither the receiver nor the initial value is cast. The Closure at
 * objarr[1] is the one typed argument, and the static Object type of the receiver picks the
 * overload.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectObjectInitialClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectObjectInitialClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { 0, c } calls inject(receiver, 0, c), while a one-element
			// array makes objarr[1] throw IndexOutOfRangeException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject(obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion runs first, so the initial value and the Closure both come from the
			// converted array.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject(obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
