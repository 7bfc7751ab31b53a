/*
 * Exposes DefaultGroovyMethods.groupBy for a java.lang.Iterable receiver with one java.util.List
 * argument as a GeneratedMetaMethod. The static type of the receiver cast selects the Iterable
 * overload. GroupByCollectionListMethod has the same shape but casts the receiver to Collection.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupByIterableListMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupByIterableListMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { list } becomes groupBy(receiver, list), and a first element
			// that is not a List throws InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (global::java.util.List)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion runs before the cast, so the List cast applies to the converted argument
			// rather than the raw one.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (global::java.util.List)objarr[0]);
		}
	}
}
