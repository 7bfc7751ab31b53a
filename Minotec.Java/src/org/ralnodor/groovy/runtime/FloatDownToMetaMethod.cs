/*
 * Forwards downto for a primitive float receiver: the receiver goes through
 * DefaultTypeTransformation.floatUnbox, the first argument is cast to Number and the second to
 * Closure, and null is returned after DefaultGroovyMethods.downto.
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
	public class FloatDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto(DefaultTypeTransformation.floatUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The receiver is not coerced here; only the argument array is, and floatUnbox
			// converts the receiver on both paths.
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto(DefaultTypeTransformation.floatUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
