/*
 * Wraps StringGroovyMethods.matches for a string receiver and a Pattern argument, returning the
 * result wrapped through DefaultTypeTransformation.box. Both casts are direct, so wrong types
 * throw InvalidCastException; in doMethodInvoke the Pattern cast applies to the coerced argument
 * rather than the raw one.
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
	public class StringMatchesMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringMatchesMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box(StringGroovyMethods.matches((string)obj, (Pattern)(objarr[0])));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(StringGroovyMethods.matches((string)obj, (Pattern)(objarr[0])));
		}
	}
}
