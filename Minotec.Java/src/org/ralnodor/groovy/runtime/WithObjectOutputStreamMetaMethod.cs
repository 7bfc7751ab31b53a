/*
 * Forwards a call on an OutputStream receiver with a Closure to
 * IOGroovyMethods.withObjectOutputStream and returns its result. invoke works on the arguments as
 * received; doMethodInvoke is sealed and coerces them before casting.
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
	public class WithObjectOutputStreamMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithObjectOutputStreamMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// obj must be an OutputStream or null, and the Closure is the only element read from
			// objarr.
			return IOGroovyMethods.withObjectOutputStream((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withObjectOutputStream((global::java.io.OutputStream)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
