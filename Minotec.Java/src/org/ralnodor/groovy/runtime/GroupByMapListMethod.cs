/*
 * Exposes DefaultGroovyMethods.groupBy for a java.util.Map receiver and one java.util.List
 * argument as a GeneratedMetaMethod. invoke uses the caller's array as it is. doMethodInvoke,
 * which subclasses cannot override because it is sealed, coerces the array before reading it.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupByMapListMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupByMapListMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// objarr needs at least one element, since an empty array throws
			// IndexOutOfRangeException before groupBy is reached.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::java.util.List)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Reassigning objarr makes the List cast read the coerced element.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::java.util.List)objarr[0]);
		}
	}
}
