/*
 * Connects a call on an InputStream receiver with two strings and a Closure to
 * IOGroovyMethods.splitEachLine and returns its result. Unlike the Pattern-based adapters, the
 * value at index 0 arrives as a plain string, followed by a second string at index 1 and the
 * Closure at index 2.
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
	public class SplitEachLineStringEncodingMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitEachLineStringEncodingMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The two string casts are identical, so only their position decides which string
			// splitEachLine receives first; nothing here checks their contents.
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (string)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
		}
	}
}
