/*
 * Maps a call on a Reader receiver with one Closure argument to IOGroovyMethods.withReader and
 * returns its result. invoke casts the arguments as received; doMethodInvoke first replaces the
 * argument array through coerceArgumentsToClasses, as the last step before the casts.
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
	public class WithReaderMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithReaderMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return IOGroovyMethods.withReader((global::java.io.Reader)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			// The withReader result, including null, goes back unchanged to the caller of
			// doMethodInvoke.
			return IOGroovyMethods.withReader((global::java.io.Reader)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
