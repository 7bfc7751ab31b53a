/*
 * Exposes DefaultGroovyMethods.intdiv for a java.lang.Character receiver and a java.lang.Character
 * argument as a GeneratedMetaMethod. IntdivCharacterNumberMethod handles a Number argument
 * instead. The cast on objarr[0] is what picks between the two overloads.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IntdivCharacterMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntdivCharacterMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// A Number argument fails this Character cast with InvalidCastException, even when the
			// receiver matches.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.intdiv((global::java.lang.Character)obj, (global::java.lang.Character)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Reassigning objarr makes the Character cast read the coerced argument.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.intdiv((global::java.lang.Character)obj, (global::java.lang.Character)objarr[0]);
		}
	}
}
