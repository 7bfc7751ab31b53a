/*
 * Wraps the argument-free StringGroovyMethods.normalize for a CharSequence receiver and returns
 * its result converted with ToObject; neither entry point reads the argument array, so the two
 * differ only in doMethodInvoke calling coerceArgumentsToClasses.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceNormalizeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceNormalizeMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			return StringGroovyMethods.normalize(charSequence).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Its result is dropped because nothing below reads objarr.
			coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			return StringGroovyMethods.normalize(charSequence).ToObject();
		}
	}
}
