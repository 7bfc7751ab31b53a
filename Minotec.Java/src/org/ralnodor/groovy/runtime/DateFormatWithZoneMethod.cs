/*
 * Exposes the three-argument format(Date, String, TimeZone) as a meta method. The receiver is the
 * Date, objarr[0] the string and objarr[1] the TimeZone, all handed to DateGroovyMethods.format.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class DateFormatWithZoneMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateFormatWithZoneMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.format((java.util.Date) obj, (string) objarr[0], (java.util.TimeZone) objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both arguments come from the coerced array, which must hold at least two entries,
			// and their order must match the parameter order of format.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			object obj3 = objarr[1];
			return DateGroovyMethods.format((java.util.Date) obj, (string) obj2, (java.util.TimeZone) obj3);
		}
	}
}
