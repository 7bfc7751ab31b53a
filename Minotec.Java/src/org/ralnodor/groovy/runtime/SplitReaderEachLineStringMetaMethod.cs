/*
 * Directs a call on a Reader receiver with a string and a Closure to the Reader overload of
 * IOGroovyMethods.splitEachLine and returns its result. Overload choice is fixed by the static
 * casts, so the string cast at index 0 picks the string form rather than the Pattern form.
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
	public class SplitReaderEachLineStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitReaderEachLineStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.splitEachLine((global::java.io.Reader)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The receiver obj is not passed through coerceArgumentsToClasses; only the argument
			// array is replaced.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.Reader)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
