/*
 * Binds a call on an InputStream receiver with one string argument to IOGroovyMethods.readLines
 * and hands back its result unchanged. The string is taken from the first argument slot;
 * doMethodInvoke differs from invoke only in coercing the argument array first.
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
	public class ReadLinesMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ReadLinesMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A null element at index 0 passes the string cast and reaches readLines as null; how
			// that is handled is decided inside readLines.
			return IOGroovyMethods.readLines((global::java.io.InputStream)obj, (string)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.readLines((global::java.io.InputStream)obj, (string)objarr[0]);
		}
	}
}
