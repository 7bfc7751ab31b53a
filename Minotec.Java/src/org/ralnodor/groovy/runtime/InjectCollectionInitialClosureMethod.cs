/*
 * Exposes the three-argument DefaultGroovyMethods.inject for a java.util.Collection receiver as a
 * GeneratedMetaMethod. The argument array carries the initial value at index 0 and the closure at
 * index 1. Swapping them would make the Closure cast read the initial value.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectCollectionInitialClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectCollectionInitialClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { 10, c } becomes inject(collection, 10, c). Since objarr[0]
			// is not cast, any value, including null, is accepted as the initial value.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Collection)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion comes first, so both the initial value and the Closure are read from the
			// converted array.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Collection)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
