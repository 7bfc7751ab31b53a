/*
 * Exposes the DefaultGroovyMethods.getAt overload for a ListWithDefault and an EmptyRange as a
 * GeneratedMetaMethod. Each call casts the receiver to ListWithDefault and the first argument to
 * EmptyRange before forwarding.
 */
using System.Runtime.CompilerServices;

using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using IKVM.Attributes;
using IKVM.Runtime;
using groovy.lang;
using java.lang;
using java.util;

namespace org.ralnodor.groovy.runtime
{
	[IKVM.Attributes.SourceFile(null)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]

	public class ListWithDefaultGetAtEmptyRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListWithDefaultGetAtEmptyRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Both casts are exact class checks. A plain java.util.List receiver or a non-empty
			// range argument throws InvalidCastException before getAt runs, while null values pass
			// through.
			return (object) DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion happens first, so the EmptyRange cast below applies to the coerced
			// argument, not the caller's original.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
	}
}
