/*
 * Hands a call on an Appendable receiver with a Locale and a Closure to the Locale-taking overload
 * of IOGroovyMethods.withFormatter and returns its result. The Locale comes first at index 0 and
 * the Closure second at index 1.
 */
using System.Runtime.CompilerServices;

using IKVM.Attributes;
using IKVM.Runtime;

using java.io;
using java.lang;
using java.util;
using java.util.concurrent.atomic;
using java.util.regex;

using org.ralnodor.groovy;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	[SourceFile(null)]
	public class WithLocaleFormatterMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithLocaleFormatterMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A null Locale at index 0 passes the cast and reaches withFormatter as null; the cast
			// rejects only a non-null value that is not a Locale.
			return IOGroovyMethods.withFormatter((global::java.lang.Appendable)obj, (global::java.util.Locale)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withFormatter((global::java.lang.Appendable)obj, (global::java.util.Locale)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
