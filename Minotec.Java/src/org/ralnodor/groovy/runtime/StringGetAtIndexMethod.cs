/*
 * Reads one position of a string. Argument 0 is unboxed to an int by intUnbox and passed with the
 * receiver to StringGroovyMethods.getAt, whose result is returned directly.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetAtIndexMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// For example, a boxed Integer 0 becomes the int 0 passed as the index.
			return StringGroovyMethods.getAt((string)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The unboxing reads the coerced value, because the array is reassigned here.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getAt((string)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
