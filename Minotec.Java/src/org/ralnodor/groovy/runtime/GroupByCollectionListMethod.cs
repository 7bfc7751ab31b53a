/*
 * Exposes DefaultGroovyMethods.groupBy for a java.util.Collection receiver and a single
 * java.util.List argument as a GeneratedMetaMethod. invoke uses the argument array as given.
 * doMethodInvoke first replaces it with the coerced array from coerceArgumentsToClasses, so the
 * List cast sees the coerced value.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupByCollectionListMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupByCollectionListMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The array must hold at least one entry, or indexing throws IndexOutOfRangeException;
			// extra entries are ignored.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Collection)obj, (global::java.util.List)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Reassigning objarr matters here, because without it the uncoerced element would
			// reach the List cast.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Collection)obj, (global::java.util.List)objarr[0]);
		}
	}
}
