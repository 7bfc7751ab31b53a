/*
 * Routes a call on an Iterable receiver with a single Map argument to the Map-taking overload of
 * DefaultGroovyMethods.collectEntries and returns its result. invoke casts the raw arguments;
 * doMethodInvoke, sealed so subclasses keep it, casts only after the array has passed through
 * coerceArgumentsToClasses.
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
	public class CollectEntriesMapMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectEntriesMapMetaMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read: an empty array throws IndexOutOfRangeException before
			// collectEntries is reached, and any extra elements are ignored.
			return DefaultGroovyMethods.collectEntries((global::java.lang.Iterable)obj, (global::java.util.Map)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectEntries((global::java.lang.Iterable)obj, (global::java.util.Map)objarr[0]);
		}
	}
}
