/*
 * Exposes xor on two java.lang.Boolean values as a meta method. obj is the receiver and objarr[0]
 * the operand, and both call paths cast them and delegate to DefaultGroovyMethods.xor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class BooleanXorMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BooleanXorMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// There is no coercion on this path, so objarr[0] must already be a Boolean or null,
			// or the cast throws InvalidCastException.
			return DefaultGroovyMethods.xor((java.lang.Boolean) obj, (java.lang.Boolean) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DefaultGroovyMethods.xor((java.lang.Boolean) obj, (java.lang.Boolean) obj2);
		}
	}
}
