/*
 * Passes a call on an InputStream receiver with a string and a Closure to the two-argument string
 * overload of IOGroovyMethods.splitEachLine and returns whatever it produces. invoke uses the
 * arguments as given; doMethodInvoke uses the array that coerceArgumentsToClasses returns.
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
	public class SplitEachLineStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SplitEachLineStringMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// With an argument array such as { ",", closure }, index 0 is cast to string and index
			// 1 to Closure before the call.
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.splitEachLine((global::java.io.InputStream)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
