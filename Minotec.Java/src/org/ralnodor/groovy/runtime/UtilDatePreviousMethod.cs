/*
 * Returns DateGroovyMethods.previous for a java.util.Date receiver. The coerced array computed in
 * doMethodInvoke is never read.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDatePreviousMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDatePreviousMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.previous((java.util.Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Any java.util.Date subclass passes this cast, and the call stays bound to the
			// java.util.Date overload.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.previous((java.util.Date)obj);
		}
	}
}
