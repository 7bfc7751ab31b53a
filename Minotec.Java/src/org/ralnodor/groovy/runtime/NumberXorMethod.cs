/*
 * Exposes xor on two java.lang.Number values as a meta method. Unlike the other wrappers, it
 * coerces only its first parameter and overrides isValidMethod to check that parameter's type.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class NumberXorMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumberXorMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.xor((java.lang.Number) obj, (java.lang.Number) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only the first argument is coerced, through the first cached parameter type, rather
			// than the whole array through coerceArgumentsToClasses.
			object obj2 = getParameterTypes()[0].coerceArgument(objarr[0]);
			return DefaultGroovyMethods.xor((java.lang.Number) obj, (java.lang.Number) obj2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValidMethod(Class[] carr)
		{
			// A null type array counts as valid. Otherwise the first argument type must be
			// assignable to the first parameter type.
			return carr == null || getParameterTypes()[0].isAssignableFrom(carr[0]);
		}
	}
}
