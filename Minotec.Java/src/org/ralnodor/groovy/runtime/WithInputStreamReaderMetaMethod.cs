/*
 * Sends a call on an InputStream receiver with a single Closure argument to
 * IOGroovyMethods.withReader and returns its result. The two-argument overload is chosen because
 * only one element, the Closure at index 0, is cast.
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
	public class WithInputStreamReaderMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithInputStreamReaderMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withReader((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// If the coerced array is empty, reading index 0 throws IndexOutOfRangeException
			// before withReader runs.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withReader((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
