/*
 * Binds copyWith(Calendar, Map) as a meta method. The receiver is the Calendar and objarr[0] the
 * Map, and both are passed to DateGroovyMethods.copyWith.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class CalendarCopyWithMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarCopyWithMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.copyWith((java.util.Calendar) obj, (java.util.Map) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the Map cast, so an argument converted by
			// coerceArgumentsToClasses reaches copyWith in its converted form. invoke skips this
			// step.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DateGroovyMethods.copyWith((java.util.Calendar) obj, (java.util.Map) obj2);
		}
	}
}
