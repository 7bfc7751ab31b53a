/*
 * Returns DateGroovyMethods.next for a java.util.Calendar receiver. invoke calls it directly,
 * while doMethodInvoke first runs coerceArgumentsToClasses on objarr and ignores its result.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class CalendarNextMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarNextMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.next((java.util.Calendar)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// No argument reaches next, so only the receiver cast matters. A receiver that is not
			// a Calendar throws InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.next((java.util.Calendar)obj);
		}
	}
}
