/*
 * Indexes a string by a collection of positions. The receiver is cast to string and argument 0 to
 * Collection. The result of StringGroovyMethods.getAt is returned directly.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetAtCollectionMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke casts the raw argument. A value that is not a Collection throws
			// InvalidCastException.
			return StringGroovyMethods.getAt((string)obj, (global::java.util.Collection)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the original before the cast.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((string)obj, (global::java.util.Collection)objarr[0]);
		}
	}
}
