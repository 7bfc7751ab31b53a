/*
 * Returns DateGroovyMethods.plus for a java.sql.Date receiver and an int that
 * DefaultTypeTransformation.intUnbox takes from objarr[0]. The cast selects the java.sql.Date
 * overload.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class SqlDatePlusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SqlDatePlusMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.plus((java.sql.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is replaced by the coerced array first, so intUnbox sees the coerced value.
			// An empty array throws IndexOutOfRangeException.
			objarr = coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.plus((java.sql.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
