/*
 * Forwards a call on an Appendable receiver with one Closure argument to
 * IOGroovyMethods.withFormatter and returns its result. doMethodInvoke coerces the argument array
 * first and is sealed, so subclasses can override only invoke.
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
	public class WithFormatterMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WithFormatterMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The receiver only needs to be an Appendable, so any object implementing that
			// interface passes the cast.
			return IOGroovyMethods.withFormatter((global::java.lang.Appendable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return IOGroovyMethods.withFormatter((global::java.lang.Appendable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
