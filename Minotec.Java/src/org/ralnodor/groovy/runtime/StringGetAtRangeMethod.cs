/*
 * Serves getAt on a string receiver with any groovy Range. The receiver and argument 0 are cast,
 * and the result of StringGroovyMethods.getAt is returned directly.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetAtRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Any value that casts to Range is accepted, whatever its concrete type.
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.Range)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the passed one before the cast.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
