/*
 * Connects a call on an OutputStream receiver with a Closure to the OutputStream overload of
 * IOGroovyMethods.withPrintWriter and returns its result. Each entry point reads a single
 * argument, the Closure at index 0; doMethodInvoke reads it from the coerced array.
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
	public class WithPrintWriterOutputStreamMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithPrintWriterOutputStreamMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A Writer receiver fails this cast, since Writer is not an OutputStream.
			return IOGroovyMethods.withPrintWriter((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withPrintWriter((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
