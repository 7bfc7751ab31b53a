/*
 * Calls DateGroovyMethods.putAt on a java.util.Date receiver with two ints unboxed from objarr[0]
 * and objarr[1]. It then returns null rather than any value from putAt.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class UtilDatePutAtMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public UtilDatePutAtMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] and objarr[1] are unboxed in that order and passed positionally. Fewer
			// than two elements throws IndexOutOfRangeException.
			DateGroovyMethods.putAt((java.util.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]), DefaultTypeTransformation.intUnbox(objarr[1]));
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr makes both unboxed ints come from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			DateGroovyMethods.putAt((java.util.Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]), DefaultTypeTransformation.intUnbox(objarr[1]));
			return null;
		}
	}
}
