/*
 * Returns DefaultGroovyMethods.collectAll for a java.util.Collection receiver and the
 * groovy.lang.Closure in objarr[0]. doMethodInvoke coerces objarr before the cast; invoke does
 * not.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class CollectionCollectAllMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionCollectAllMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A null objarr[0] passes the Closure cast unchanged, but an empty objarr throws
			// IndexOutOfRangeException.
			return DefaultGroovyMethods.collectAll((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.collectAll((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
