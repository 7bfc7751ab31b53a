/*
 * Wraps StringGroovyMethods.multiply for a CharSequence receiver and a Number count, returning the
 * result converted with ToObject; doMethodInvoke differs from invoke only by coercing the
 * arguments first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceMultiplyMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceMultiplyMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			// Here the raw argument is cast directly, so anything that is not a Number throws
			// InvalidCastException; doMethodInvoke casts the coerced value instead.
			Number number = (Number)(objarr[0]);
			return StringGroovyMethods.multiply(charSequence, number).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			Number number = (Number)objarr[0];
			return StringGroovyMethods.multiply(charSequence, number).ToObject();
		}
	}
}
