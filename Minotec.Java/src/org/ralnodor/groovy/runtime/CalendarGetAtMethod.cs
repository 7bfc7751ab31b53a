/*
 * Maps getAt(Calendar, int) onto the meta method interface. The argument is unboxed to int with
 * DefaultTypeTransformation.intUnbox, and the primitive result is boxed back into an object.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class CalendarGetAtMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CalendarGetAtMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Boxing is needed because getAt yields a primitive while invoke must return object.
			// The index arrives as an object and is turned into an int before the call.
			return DefaultTypeTransformation.box(DateGroovyMethods.getAt((java.util.Calendar) obj, DefaultTypeTransformation.intUnbox(objarr[0])));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DefaultTypeTransformation.box(DateGroovyMethods.getAt((java.util.Calendar) obj, DefaultTypeTransformation.intUnbox(obj2)));
		}
	}
}
