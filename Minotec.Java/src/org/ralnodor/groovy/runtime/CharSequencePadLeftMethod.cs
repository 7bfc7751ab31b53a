/*
 * Wraps StringGroovyMethods.padLeft for a CharSequence receiver and a Number width, returning the
 * result converted with ToObject. invoke casts the raw first argument, while doMethodInvoke casts
 * the value left after coerceArgumentsToClasses.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequencePadLeftMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequencePadLeftMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			// Throws InvalidCastException for an argument that is not a Number and
			// IndexOutOfRangeException when objarr is empty.
			Number number = (Number)(objarr[0]);
			return StringGroovyMethods.padLeft(charSequence, number).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			Number number = (Number)objarr[0];
			return StringGroovyMethods.padLeft(charSequence, number).ToObject();
		}
	}
}
