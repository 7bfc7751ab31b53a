/*
 * Returns DateGroovyMethods.next for a java.sql.Date receiver, the overload chosen by the cast. In
 * doMethodInvoke the coerced array is computed and dropped.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class SqlDateNextMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SqlDateNextMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.next((java.sql.Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// A java.util.Date that is not a java.sql.Date fails this downcast with
			// InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.next((java.sql.Date)obj);
		}
	}
}
