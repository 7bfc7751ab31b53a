/*
 * Returns DateGroovyMethods.previous for a java.sql.Date receiver. doMethodInvoke coerces objarr
 * but does not read the result.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class SqlDatePreviousMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SqlDatePreviousMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.previous((java.sql.Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Only the receiver is used. A java.util.Date that is not a java.sql.Date throws
			// InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.previous((java.sql.Date)obj);
		}
	}
}
