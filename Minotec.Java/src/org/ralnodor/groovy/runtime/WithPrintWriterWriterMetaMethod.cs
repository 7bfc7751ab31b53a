/*
 * Passes a call on a Writer receiver with a Closure to the Writer overload of
 * IOGroovyMethods.withPrintWriter and returns its result. The only difference from the
 * OutputStream variant is the receiver cast, which decides the overload at compile time.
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
	public class WithPrintWriterWriterMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithPrintWriterWriterMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withPrintWriter((global::java.io.Writer)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			// Arguments are coerced first, then the Closure at index 0 is cast; the receiver
			// itself is cast without coercion.
			return IOGroovyMethods.withPrintWriter((global::java.io.Writer)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
