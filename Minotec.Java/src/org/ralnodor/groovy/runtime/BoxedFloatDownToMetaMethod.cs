/*
 * Forwards downto for a boxed Float receiver: the receiver is cast to Float, the first argument to
 * Number and the second to Closure, then all three go to DefaultGroovyMethods.downto.
 */
using System.Runtime.CompilerServices;
using global::groovy.lang;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class BoxedFloatDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoxedFloatDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto((Float) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			// A receiver that is not a Float, such as a Double, makes this cast throw
			// InvalidCastException instead of being converted.
			DefaultGroovyMethods.downto((Float) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
