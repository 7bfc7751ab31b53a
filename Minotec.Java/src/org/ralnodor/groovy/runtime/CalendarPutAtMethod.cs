/*
 * Calls DateGroovyMethods.putAt on a java.util.Calendar receiver with two ints unboxed from
 * objarr[0] and objarr[1]. It then returns null, whatever putAt yields.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class CalendarPutAtMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarPutAtMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Both values go through DefaultTypeTransformation.intUnbox in order, objarr[0] then
			// objarr[1], so objarr needs at least two elements or indexing throws
			// IndexOutOfRangeException.
			DateGroovyMethods.putAt((java.util.Calendar)obj, DefaultTypeTransformation.intUnbox(objarr[0]), DefaultTypeTransformation.intUnbox(objarr[1]));
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is reassigned first, so both ints are unboxed from the coerced values rather
			// than the raw arguments.
			objarr = coerceArgumentsToClasses(objarr);
			DateGroovyMethods.putAt((java.util.Calendar)obj, DefaultTypeTransformation.intUnbox(objarr[0]), DefaultTypeTransformation.intUnbox(objarr[1]));
			return null;
		}
	}
}
