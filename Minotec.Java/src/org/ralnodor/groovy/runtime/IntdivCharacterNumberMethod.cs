/*
 * Exposes DefaultGroovyMethods.intdiv for a java.lang.Character receiver and a java.lang.Number
 * argument as a GeneratedMetaMethod. Any subclass of java.lang.Number passes the argument cast.
 * This variant therefore accepts a wider range of argument types than IntdivCharacterMethod.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IntdivCharacterNumberMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntdivCharacterNumberMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { n } with n a java.lang.Integer gives intdiv(ch, n), while a
			// Character argument fails the Number cast.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.intdiv((global::java.lang.Character)obj, (global::java.lang.Number)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion runs before the Number cast, so a converted argument is what intdiv
			// receives.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.intdiv((global::java.lang.Character)obj, (global::java.lang.Number)objarr[0]);
		}
	}
}
