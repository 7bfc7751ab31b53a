/*
 * Serves getAt on a string receiver with an EmptyRange argument. The two casts select the
 * EmptyRange overload of StringGroovyMethods.getAt, whose result is returned directly.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetAtEmptyRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetAtEmptyRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Any other Range type throws at the EmptyRange cast.
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The cast reads the coerced argument, not the one passed in.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
	}
}
