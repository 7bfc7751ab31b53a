/*
 * Exposes the three-argument DefaultGroovyMethods.inject for a java.util.Iterator receiver as a
 * GeneratedMetaMethod. As in the array and Collection variants, objarr[0] is the initial value and
 * objarr[1] is the closure. Only the receiver cast differs, and it selects the Iterator overload.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectIteratorInitialClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectIteratorInitialClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The receiver must implement java.util.Iterator, and fewer than two arguments throws
			// IndexOutOfRangeException before inject runs.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Iterator)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Reassigning objarr keeps coercion in effect for both the initial value and the
			// Closure.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Iterator)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
