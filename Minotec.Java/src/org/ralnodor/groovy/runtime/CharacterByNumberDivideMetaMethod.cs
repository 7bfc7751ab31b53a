/*
 * Wraps div with a Character receiver and a Number divisor, forwarding both after casting and
 * returning the result of DefaultGroovyMethods.div.
 */
using System.Runtime.CompilerServices;
using global::java.lang;
using global::java.lang.reflect;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class CharacterByNumberDivideMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharacterByNumberDivideMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// No coercion runs here, so the first argument must already be a Number; other types
			// make the cast throw InvalidCastException.
			return DefaultGroovyMethods.div((Character) obj, (Number) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.div((Character) obj, (Number) objarr[0]);
		}

	}

}
