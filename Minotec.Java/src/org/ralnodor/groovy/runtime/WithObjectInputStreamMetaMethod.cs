/*
 * Directs a call on an InputStream receiver with one Closure argument to
 * IOGroovyMethods.withObjectInputStream and returns its result. Both entry points make the same
 * call; doMethodInvoke first swaps in the array from coerceArgumentsToClasses.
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
	public class WithObjectInputStreamMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithObjectInputStreamMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The receiver is cast to InputStream, not to an object-stream type, so any
			// InputStream subtype passes.
			return IOGroovyMethods.withObjectInputStream((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withObjectInputStream((global::java.io.InputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
