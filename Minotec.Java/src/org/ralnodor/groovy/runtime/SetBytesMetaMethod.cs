/*
 * Forwards a call on an OutputStream receiver with a byte array argument to
 * IOGroovyMethods.setBytes. The call's result, if any, is not used, and both invoke and
 * doMethodInvoke return null after it.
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
	public class SetBytesMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SetBytesMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			IOGroovyMethods.setBytes((global::java.io.OutputStream)obj, (byte[])objarr[0]);
			// Callers always get null here, so the outcome of a dispatched setBytes call shows
			// only through side effects or an exception.
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array must hold a byte[] or null at index 0; anything else fails the
			// cast below.
			objarr = coerceArgumentsToClasses(objarr);
			IOGroovyMethods.setBytes((global::java.io.OutputStream)obj, (byte[])objarr[0]);
			return null;
		}
	}
}
