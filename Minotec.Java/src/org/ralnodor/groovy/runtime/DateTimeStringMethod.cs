/*
 * Wraps getDateTimeString for a java.util.Date receiver as a meta method that reads no arguments
 * and returns whatever DateGroovyMethods.getDateTimeString produces.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class DateTimeStringMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateTimeStringMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.getDateTimeString((Date)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is discarded because getDateTimeString reads only the receiver and
			// never objarr.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.getDateTimeString((Date)obj);
		}
	}
}
