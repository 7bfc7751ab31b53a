/*
 * Returns DateGroovyMethods.next for a java.util.Date receiver. doMethodInvoke runs
 * coerceArgumentsToClasses on objarr and ignores the result.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDateNextMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDateNextMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.next((java.util.Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Overloads are bound on the cast type, so a java.sql.Date receiver passes this cast
			// and still reaches the java.util.Date overload.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.next((java.util.Date)obj);
		}
	}
}
