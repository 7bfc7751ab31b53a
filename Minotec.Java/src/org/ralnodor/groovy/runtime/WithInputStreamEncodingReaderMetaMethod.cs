/*
 * Relays a call on an InputStream receiver with a string and a Closure to the three-parameter
 * IOGroovyMethods.withReader overload and returns its result. It shares the target name with the
 * Reader and InputStream-only adapters; the extra string cast is what selects this overload.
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
	public class WithInputStreamEncodingReaderMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithInputStreamEncodingReaderMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withReader((global::java.io.InputStream)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// After this line objarr refers to the coerced array, and the caller's original array
			// is not read again.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withReader((global::java.io.InputStream)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
