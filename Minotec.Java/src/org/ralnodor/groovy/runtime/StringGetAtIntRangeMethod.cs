/*
 * Serves getAt on a string receiver with an IntRange argument. The receiver is cast to string and
 * argument 0 to IntRange, and the result of StringGroovyMethods.getAt is returned directly.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetAtIntRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only an IntRange passes this cast. Other Range types throw InvalidCastException.
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.IntRange)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The arguments are coerced and reassigned before the cast.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((string)obj, (global::groovy.lang.IntRange)objarr[0]);
		}
	}
}
