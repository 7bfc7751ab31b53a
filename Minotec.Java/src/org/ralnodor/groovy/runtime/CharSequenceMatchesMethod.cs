/*
 * Wraps StringGroovyMethods.matches for a CharSequence receiver and a Pattern argument as a
 * callable meta method, returning the result wrapped as an object through
 * DefaultTypeTransformation.box. doMethodInvoke differs from invoke only by coercing the arguments
 * first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util.regex;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceMatchesMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceMatchesMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			CharSequence charSequence = CharSequence.Cast(obj);
			// A direct cast, so a first argument that is not a Pattern throws InvalidCastException
			// here rather than being converted; a null stays null.
			Pattern pattern = (Pattern)objarr[0];
			return DefaultTypeTransformation.box(StringGroovyMethods.matches(charSequence, pattern));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			CharSequence charSequence = CharSequence.Cast(obj);
			Pattern pattern = (Pattern)objarr[0];
			return DefaultTypeTransformation.box(StringGroovyMethods.matches(charSequence, pattern));
		}
	}
}
