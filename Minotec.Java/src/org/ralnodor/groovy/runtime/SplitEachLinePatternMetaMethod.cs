/*
 * Sends a call on an InputStream receiver with a Pattern and a Closure to the two-argument
 * IOGroovyMethods.splitEachLine overload and returns its result. Without the string argument of
 * the three-argument pattern adapter, the Closure sits at index 1 instead of 2.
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
	public class SplitEachLinePatternMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitEachLinePatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The whole array is replaced here, so both the Pattern at index 0 and the Closure at
			// index 1 are cast from the coerced result.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
