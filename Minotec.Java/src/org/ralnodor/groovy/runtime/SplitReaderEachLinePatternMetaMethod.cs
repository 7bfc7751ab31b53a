/*
 * Maps a call on a Reader receiver with a Pattern and a Closure onto IOGroovyMethods.splitEachLine
 * and returns its result. It mirrors the InputStream pattern adapter except that the receiver is
 * cast to Reader, which selects the Reader overload at compile time.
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
	public class SplitReaderEachLinePatternMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitReaderEachLinePatternMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is neither a Reader nor null fails this cast with
			// InvalidCastException instead of reaching splitEachLine.
			return IOGroovyMethods.splitEachLine((global::java.io.Reader)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.Reader)obj, (global::java.util.regex.Pattern)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
