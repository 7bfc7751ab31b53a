/*
 * Returns DateGroovyMethods.plus for a java.sql.Timestamp receiver and an int unboxed from
 * objarr[0]. The Timestamp cast fixes which plus overload is bound.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class TimestampPlusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TimestampPlusMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.plus((java.sql.Timestamp)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces objarr before unboxing, so intUnbox reads the coerced
			// value. An empty array throws IndexOutOfRangeException.
			objarr = coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.plus((java.sql.Timestamp)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
