/*
 * Exposes the three-argument DefaultGroovyMethods.inject for a java.util.Map receiver as a
 * GeneratedMetaMethod. The receiver is cast to Map. The argument array supplies the initial value
 * first and then the closure.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectMapInitialClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectMapInitialClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { 0, c } yields inject(map, 0, c). The initial value is not
			// cast, so checking its type is left to inject.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Map)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// This sealed coercing path reads both entries from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Map)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
