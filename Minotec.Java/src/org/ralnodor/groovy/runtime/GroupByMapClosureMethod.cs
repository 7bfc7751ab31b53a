/*
 * Exposes DefaultGroovyMethods.groupBy for a java.util.Map receiver and one groovy.lang.Closure
 * argument as a GeneratedMetaMethod. It sits beside the Map-with-List and Map-with-array variants.
 * Only the cast on objarr[0] differs between them, and that cast decides which groupBy overload is
 * bound.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupByMapClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupByMapClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The receiver must be a Map and objarr[0] a Closure, though a null element passes the
			// cast unchanged.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion precedes the Closure cast, so a value that coerceArgumentsToClasses
			// converts is cast in its converted form.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
