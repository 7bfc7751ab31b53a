/*
 * Relays a call on an OutputStream receiver with one Closure argument to
 * IOGroovyMethods.withStream and returns its result. It is the output-side counterpart of the
 * InputStream withStream adapter; the receiver cast picks which overload is bound.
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
	public class WithOutputStreamMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithOutputStreamMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withStream((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The value withStream returns is passed straight back, unlike the adapters that
			// return null after their call.
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withStream((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
