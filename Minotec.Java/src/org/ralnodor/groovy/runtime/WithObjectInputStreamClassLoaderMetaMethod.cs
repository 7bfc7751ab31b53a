/*
 * Binds a call on an InputStream receiver with a ClassLoader and a Closure to
 * IOGroovyMethods.withObjectInputStream and returns its result. The ClassLoader cast at index 0
 * separates this overload from the one-argument form, which reads the Closure from index 0
 * instead.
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
	public class WithObjectInputStreamClassLoaderMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithObjectInputStreamClassLoaderMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withObjectInputStream((global::java.io.InputStream)obj, (global::java.lang.ClassLoader)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			// The coerced array replaces objarr, and its elements at 0 and 1 must be a ClassLoader
			// and a Closure, or null, for the casts to succeed.
			return IOGroovyMethods.withObjectInputStream((global::java.io.InputStream)obj, (global::java.lang.ClassLoader)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
