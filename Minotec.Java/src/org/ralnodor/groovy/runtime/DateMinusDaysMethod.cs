/*
 * Wraps minus(Date, int) as a meta method. The argument is unboxed to int, and the value returned
 * by DateGroovyMethods.minus is passed back with no box call, unlike the Date-minus-Date wrapper.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class DateMinusDaysMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DateMinusDaysMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.minus((Date)obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The int is taken from the coerced array, so intUnbox sees whatever coercion produced
			// for the first argument.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DateGroovyMethods.minus((Date)obj, DefaultTypeTransformation.intUnbox(obj2));
		}
	}
}
