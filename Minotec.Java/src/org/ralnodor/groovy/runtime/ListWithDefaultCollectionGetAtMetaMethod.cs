/*
 * Routes getAt with a Collection index for a ListWithDefault receiver; casting the receiver to
 * ListWithDefault selects this overload instead of the plain List one that takes a Collection.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ListWithDefaultCollectionGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListWithDefaultCollectionGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::java.util.Collection)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// After coercion, element 0 must be a Collection or null, or the cast throws before
			// getAt runs.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::java.util.Collection)objarr[0]);
		}
	}
}
