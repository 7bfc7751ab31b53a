/*
 * Exposes the two-argument DefaultGroovyMethods.inject as a GeneratedMetaMethod with an untyped
 * receiver and one groovy.lang.Closure argument. The receiver is passed as a plain object.
 * Overload choice therefore rests on the static Object type rather than on the receiver's runtime
 * type.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectObjectClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectObjectClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Only the first argument is cast, and a non-Closure there throws
			// InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject(obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Reassigning objarr makes the Closure cast read the coerced value.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject(obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
