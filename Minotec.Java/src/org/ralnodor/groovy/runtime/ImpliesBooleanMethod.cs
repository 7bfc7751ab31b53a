/*
 * Exposes DefaultGroovyMethods.implies for a java.lang.Boolean receiver and one java.lang.Boolean
 * argument as a GeneratedMetaMethod. Its result is returned directly, without going through
 * DefaultTypeTransformation.box as the asBoolean classes do.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ImpliesBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImpliesBooleanMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Both casts are to java.lang.Boolean, and a null receiver or argument passes the cast
			// and reaches implies unchanged.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.implies((global::java.lang.Boolean)obj, (global::java.lang.Boolean)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion runs first, so the Boolean cast sees the coerced argument rather than the
			// raw one.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.implies((global::java.lang.Boolean)obj, (global::java.lang.Boolean)objarr[0]);
		}
	}
}
