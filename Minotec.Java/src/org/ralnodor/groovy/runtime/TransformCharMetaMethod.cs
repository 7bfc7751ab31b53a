/*
 * Adapts a call on a Reader receiver, with a Writer and a Closure as arguments, to
 * IOGroovyMethods.transformChar. Both entry points make the call as a statement and then return
 * null, so the dispatcher never receives a value from transformChar.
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
	public class TransformCharMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TransformCharMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			IOGroovyMethods.transformChar((global::java.io.Reader)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			// Any result of transformChar is dropped; at this level the only observable outcomes
			// are the call's side effects or a thrown exception.
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the Writer and Closure casts, which read indices 0 and 1 of the
			// returned array.
			objarr = coerceArgumentsToClasses(objarr);
			IOGroovyMethods.transformChar((global::java.io.Reader)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}
	}
}
