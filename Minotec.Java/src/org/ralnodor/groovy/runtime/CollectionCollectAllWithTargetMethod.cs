/*
 * Calls the three-argument DefaultGroovyMethods.collectAll and returns its result. It passes a
 * java.util.Collection receiver, a second Collection from objarr[0] and a Closure from objarr[1].
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class CollectionCollectAllWithTargetMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionCollectAllWithTargetMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Collection in objarr[0] is what picks this overload. If it is swapped with the
			// Closure in objarr[1], the first cast throws InvalidCastException.
			return DefaultGroovyMethods.collectAll((java.util.Collection)obj, (java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectAll((java.util.Collection)obj, (java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
