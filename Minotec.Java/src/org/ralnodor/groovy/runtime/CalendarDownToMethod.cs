/*
 * Adapts downto(Calendar, Calendar, Closure) to a meta method. The receiver is the first Calendar,
 * objarr[0] is the second Calendar and objarr[1] is the Closure.
 */
using System.Runtime.CompilerServices;
using groovy.lang;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class CalendarDownToMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarDownToMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// downto is called only for its effect, so the meta method returns null to its caller.
			DateGroovyMethods.downto((java.util.Calendar) obj, (java.util.Calendar) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both arguments are read from the coerced array, so objarr must hold at least two
			// entries after coercion.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			object obj3 = objarr[1];
			DateGroovyMethods.downto((java.util.Calendar) obj, (java.util.Calendar) obj2, (Closure) obj3);
			return null;
		}
	}
}
