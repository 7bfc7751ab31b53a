/*
 * Connects a call on a Reader receiver with a Writer and a Closure to
 * IOGroovyMethods.transformLine. Neither invoke nor doMethodInvoke passes on a value: after the
 * call each returns null.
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
	public class TransformLineMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TransformLineMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Writer is read from index 0 and the Closure from index 1; a reversed order fails
			// the Writer cast unless index 0 is null.
			IOGroovyMethods.transformLine((global::java.io.Reader)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			// Same call as in invoke, but made on the array that coerceArgumentsToClasses hands
			// back.
			IOGroovyMethods.transformLine((global::java.io.Reader)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}
	}
}
