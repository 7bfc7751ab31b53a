/*
 * Dispatches a call on an InputStream receiver with three arguments, a Pattern, a string and a
 * Closure in that order, to the matching IOGroovyMethods.splitEachLine overload and returns its
 * result. The argument order is fixed by the casts: a non-null value in the wrong slot fails its
 * cast rather than selecting another overload.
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
	public class SplitEachLinePatternEncodingMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitEachLinePatternEncodingMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (global::java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// After coercion the array needs at least three elements; index 1 is cast to string
			// and index 2 to Closure.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (global::java.util.regex.Pattern)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
}
