/*
 * Adapts a call on an Iterable receiver with one Closure argument to
 * DefaultGroovyMethods.collectEntries and returns whatever that method returns. Two entry points
 * reach the same call: invoke casts the arguments as they arrive, while doMethodInvoke first
 * replaces the argument array with the result of coerceArgumentsToClasses.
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
	public class CollectEntriesClosureMetaMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// Passes all four values unchanged to the GeneratedMetaMethod constructor; the class adds
		/// no fields of its own.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectEntriesClosureMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not an Iterable, or a first argument that is not a Closure,
			// raises InvalidCastException; null values pass the casts unchanged.
			return DefaultGroovyMethods.collectEntries((global::java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Runs before the casts, so the Closure cast below sees the array returned here and
			// not the caller's original.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectEntries((global::java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
