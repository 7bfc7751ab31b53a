/*
 * Dispatches groupBy on an Iterable whose single argument is an object array, hands both to
 * DefaultGroovyMethods.groupBy and returns its result as is.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class IterableGroupByArrayMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableGroupByArrayMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The argument is itself an array, cast to object[]: for a call passing one array,
			// objarr has length 1 and objarr[0] is that array, not its elements.
			return DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (object[])objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (object[])objarr[0]);
		}
	}
}
