/*
 * Routes getAt on a List indexed by a Collection to DefaultGroovyMethods.getAt; the casts to List
 * and Collection choose that overload among the getAt wrappers.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ListCollectionGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListCollectionGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Without coercion, objarr[0] must already be a Collection or null, otherwise the cast
			// throws before getAt runs.
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::java.util.Collection)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::java.util.Collection)objarr[0]);
		}
	}
}
