/*
 * Calls DateGroovyMethods.upto with a java.util.Date receiver, the Date in objarr[0] and the
 * groovy.lang.Closure in objarr[1], then returns null.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDateUptoMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDateUptoMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] must cast to java.util.Date and objarr[1] to Closure. A reversed order
			// throws InvalidCastException before upto runs.
			DateGroovyMethods.upto((java.util.Date)obj, (java.util.Date)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Both casts read the coerced array because objarr is reassigned first.
			objarr = coerceArgumentsToClasses(objarr);
			DateGroovyMethods.upto((java.util.Date)obj, (java.util.Date)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}
	}
}
