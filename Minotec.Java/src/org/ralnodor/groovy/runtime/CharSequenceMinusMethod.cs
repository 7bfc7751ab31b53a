/*
 * Wraps StringGroovyMethods.minus for a CharSequence receiver and an untyped argument, returning
 * the result converted with ToObject. invoke passes the arguments as received, while
 * doMethodInvoke passes them through coerceArgumentsToClasses first and then takes the same path.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceMinusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceMinusMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			object value = objarr[0];
			return StringGroovyMethods.minus(charSequence, value).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr means the value read next comes from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			object value = objarr[0];
			return StringGroovyMethods.minus(charSequence, value).ToObject();
		}
	}
}
