/*
 * Exposes the three-argument DefaultGroovyMethods.inject for an object array receiver as a
 * GeneratedMetaMethod, reading an initial value and a closure from the argument array. The
 * argument order is fixed: objarr[0] is the initial value and objarr[1] is the closure.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectArrayInitialClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectArrayInitialClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { 0, c } yields inject(array, 0, c). The initial value is
			// passed with no cast, and an array shorter than two throws IndexOutOfRangeException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::System.Object[])obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Both entries are read from the coerced array, so the initial value also reaches
			// inject after coercion.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::System.Object[])obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
