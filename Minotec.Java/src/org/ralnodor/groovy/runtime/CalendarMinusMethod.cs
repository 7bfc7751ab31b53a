/*
 * Wraps minus(Calendar, Calendar) as a meta method. The receiver and the single argument are both
 * cast to java.util.Calendar, and the primitive value returned by DateGroovyMethods.minus is boxed
 * into an object.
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
	public class CalendarMinusMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarMinusMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box(DateGroovyMethods.minus((Calendar)obj, (Calendar)objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion comes before the cast, so an argument converted by coerceArgumentsToClasses
			// reaches minus. invoke casts the raw value instead.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DefaultTypeTransformation.box(DateGroovyMethods.minus((Calendar)obj, (Calendar)obj2));
		}
	}
}
