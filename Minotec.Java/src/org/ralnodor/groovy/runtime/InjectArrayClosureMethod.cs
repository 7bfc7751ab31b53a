/*
 * Exposes DefaultGroovyMethods.inject for an object array receiver and one groovy.lang.Closure
 * argument, with no initial value, as a GeneratedMetaMethod. InjectArrayInitialClosureMethod
 * covers the form that takes an initial value. Here objarr[0] is the closure itself.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectArrayClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectArrayClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// An int[] receiver fails the Object[] cast, while arrays of reference types pass
			// through covariance.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::System.Object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced array replaces the caller's, so the Closure cast reads the converted
			// first entry.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::System.Object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
