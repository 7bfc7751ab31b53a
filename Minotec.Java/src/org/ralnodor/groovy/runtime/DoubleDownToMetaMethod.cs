/*
 * Bridges downto for a primitive double receiver. The receiver is converted with
 * DefaultTypeTransformation.doubleUnbox instead of being cast, then passed with a Number bound and
 * a Closure to DefaultGroovyMethods.downto; null is returned.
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
	public class DoubleDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DoubleDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Unboxing picks the downto overload that takes a primitive double, unlike the boxed
			// variant, which casts the receiver to Double.
			DefaultGroovyMethods.downto(DefaultTypeTransformation.doubleUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto(DefaultTypeTransformation.doubleUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
