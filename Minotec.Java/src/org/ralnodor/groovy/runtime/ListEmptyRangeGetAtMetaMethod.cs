/*
 * Routes getAt on a List whose index is an EmptyRange; the EmptyRange cast selects that getAt
 * overload rather than the one for a general Range.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ListEmptyRangeGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListEmptyRangeGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion precedes the cast, so the converted first argument is what must be an
			// EmptyRange; an empty objarr throws on the index.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
	}
}
