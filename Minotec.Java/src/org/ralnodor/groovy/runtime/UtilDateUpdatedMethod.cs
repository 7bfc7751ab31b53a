/*
 * Returns what DateGroovyMethods.updated computes from a java.util.Date receiver and the
 * java.util.Map in objarr[0]. Unlike the set form, the result reaches the caller.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDateUpdatedMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDateUpdatedMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.updated((java.util.Date)obj, (java.util.Map)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs first and replaces objarr, so updated gets the coerced Map value.
			objarr = coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.updated((java.util.Date)obj, (java.util.Map)objarr[0]);
		}
	}
}
