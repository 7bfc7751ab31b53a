/*
 * Exposes DefaultGroovyMethods.hasProperty as a GeneratedMetaMethod taking any receiver and one
 * string argument. The receiver is passed as a plain object without a cast, so no receiver type is
 * checked here. The one cast is on the first argument.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class HasPropertyMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HasPropertyMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// A first argument that is not a System.String throws InvalidCastException, while null
			// passes through to hasProperty.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.hasProperty(obj, (global::System.String)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion runs first, so a converted argument is what reaches the String cast.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.hasProperty(obj, (global::System.String)objarr[0]);
		}
	}
}
