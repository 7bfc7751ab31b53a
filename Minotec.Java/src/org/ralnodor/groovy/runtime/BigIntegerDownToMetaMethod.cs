/*
 * Bridges downto for a BigInteger receiver, passing the receiver, a Number bound taken from the
 * first argument and a Closure taken from the second to DefaultGroovyMethods.downto.
 */
using System.Runtime.CompilerServices;
using global::groovy.lang;
using global::java.lang;
using global::java.math;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class BigIntegerDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BigIntegerDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto((BigInteger) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The arguments are replaced by the coerced array before the casts; two elements are
			// read, so an array shorter than two throws IndexOutOfRangeException.
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto((BigInteger) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
