/*
 * Wraps minus(Timestamp, int) as a meta method. The receiver is cast to java.sql.Timestamp, the
 * first argument is unboxed to int, and the DateGroovyMethods.minus result is returned without
 * boxing.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.sql;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class TimestampMinusDaysMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TimestampMinusDaysMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Timestamp cast picks the Timestamp overload of minus at compile time rather than
			// a Date one.
			return DateGroovyMethods.minus((java.sql.Timestamp)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion comes before intUnbox, so the converted first argument is unboxed here,
			// whereas invoke unboxes the raw value.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DateGroovyMethods.minus((java.sql.Timestamp)obj, DefaultTypeTransformation.intUnbox(obj2));
		}
	}
}
