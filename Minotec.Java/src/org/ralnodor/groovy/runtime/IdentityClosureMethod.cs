/*
 * Exposes DefaultGroovyMethods.identity as a GeneratedMetaMethod taking any receiver and one
 * groovy.lang.Closure argument. The receiver goes through as a plain object, so the one cast here
 * is the Closure cast on the first argument.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IdentityClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IdentityClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { c } gives identity(receiver, c), and an empty objarr throws
			// IndexOutOfRangeException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.identity(obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion precedes the Closure cast, so a converted argument is what identity
			// receives.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.identity(obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
