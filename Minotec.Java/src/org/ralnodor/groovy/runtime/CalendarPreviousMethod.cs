/*
 * Returns DateGroovyMethods.previous for a java.util.Calendar receiver. doMethodInvoke coerces
 * objarr before the call but never reads the coerced array.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class CalendarPreviousMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarPreviousMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.previous((java.util.Calendar)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// The receiver cast is the only check. An object of another type throws
			// InvalidCastException before previous runs.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.previous((java.util.Calendar)obj);
		}
	}
}
