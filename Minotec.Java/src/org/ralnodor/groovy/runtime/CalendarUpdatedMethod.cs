/*
 * Returns the result of DateGroovyMethods.updated, computed from a java.util.Calendar receiver and
 * the java.util.Map in objarr[0]. Unlike the set form, the call's result is passed back.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class CalendarUpdatedMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarUpdatedMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.updated((java.util.Calendar)obj, (java.util.Map)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion replaces objarr before the Map cast, so updated receives the coerced value
			// rather than the raw argument.
			objarr = coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.updated((java.util.Calendar)obj, (java.util.Map)objarr[0]);
		}
	}
}
