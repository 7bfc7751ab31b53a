/*
 * Returns DateGroovyMethods.toCalendar for a java.util.Date receiver. objarr plays no part, and
 * doMethodInvoke discards the coerced array.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDateToCalendarMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDateToCalendarMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.toCalendar((java.util.Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Only the receiver cast can fail here. An object that is not a java.util.Date throws
			// InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.toCalendar((java.util.Date)obj);
		}
	}
}
