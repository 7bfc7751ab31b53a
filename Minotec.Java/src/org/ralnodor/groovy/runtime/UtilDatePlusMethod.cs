/*
 * Returns DateGroovyMethods.plus for a java.util.Date receiver and an int that
 * DefaultTypeTransformation.intUnbox takes from objarr[0].
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDatePlusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDatePlusMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The call binds to the java.util.Date overload at compile time, so a java.sql.Date
			// receiver passes the cast and still uses this overload.
			return DateGroovyMethods.plus((java.util.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is reassigned to the coerced array first, so the int comes from the coerced
			// value.
			objarr = coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.plus((java.util.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
