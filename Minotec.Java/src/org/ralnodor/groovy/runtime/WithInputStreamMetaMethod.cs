/*
 * Routes a call on an InputStream receiver with one Closure argument to IOGroovyMethods.withStream
 * and returns its result unchanged. invoke casts the incoming arguments directly, while
 * doMethodInvoke casts those returned by coerceArgumentsToClasses.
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
	public class WithInputStreamMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithInputStreamMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// withStream also has an OutputStream form; the InputStream cast on obj is what binds
			// this call to the input-stream overload.
			return IOGroovyMethods.withStream((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withStream((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
