/*
 * Wraps StringGroovyMethods.multiply for a string receiver and a Number count, returning its
 * result unchanged. The first argument is cast to Number directly, so another type throws
 * InvalidCastException unless coercion in doMethodInvoke has already produced a Number.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringMultiplyMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringMultiplyMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.multiply((string)obj, (Number)(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.multiply((string)obj, (Number)(objarr[0]));
		}
	}
}
