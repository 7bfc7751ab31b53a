/*
 * Passes a java.util.Date receiver and the java.util.Map in objarr[0] to DateGroovyMethods.set,
 * then returns null. The caller sees no result from either path.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDateSetMapMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDateSetMapMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DateGroovyMethods.set((java.util.Date)obj, (java.util.Map)objarr[0]);
			return (object)null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is replaced by the coerced array before the Map cast. A null objarr[0] passes
			// the cast as null.
			objarr = coerceArgumentsToClasses(objarr);
			DateGroovyMethods.set((java.util.Date)obj, (java.util.Map)objarr[0]);
			return (object)null;
		}
	}
}
