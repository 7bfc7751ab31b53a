/*
 * Wraps the argument-free StringGroovyMethods.next for a CharSequence receiver, returning its
 * result converted with ToObject; neither entry point reads the argument array.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceNextMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceNextMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			return StringGroovyMethods.next(charSequence).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not kept since no argument is read afterward; only the call
			// itself, including any exception it throws, happens before the receiver cast.
			coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			return StringGroovyMethods.next(charSequence).ToObject();
		}
	}
}
