/*
 * Exposes DefaultGroovyMethods.groupEntriesBy for a java.util.Map receiver and one
 * groovy.lang.Closure argument as a GeneratedMetaMethod. It differs from the groupBy classes
 * beside it only in calling groupEntriesBy. Both invoke paths cast the receiver and the first
 * argument the same way, and only doMethodInvoke coerces first.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupEntriesByMapClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupEntriesByMapClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// For example, objarr = { closure } becomes groupEntriesBy(map, closure), and any
			// extra entries are ignored.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupEntriesBy((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced array must still hold a Closure at index 0 for the cast to pass.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupEntriesBy((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
