/*
 * Exposes format(Calendar, String) as a meta method. It casts the receiver to Calendar and the
 * single argument to a .NET string before delegating to DateGroovyMethods.format.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class CalendarFormatMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarFormatMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.format((java.util.Calendar) obj, (string) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Unlike invoke, this path coerces the argument first, so the string cast applies to
			// the converted value.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DateGroovyMethods.format((java.util.Calendar) obj, (string) obj2);
		}
	}
}
