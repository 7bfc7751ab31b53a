/*
 * Adapts dropWhile over object arrays to the meta-method interface: the receiver is cast to
 * object[], the first argument to Closure, and whatever DefaultGroovyMethods.dropWhile returns is
 * passed back.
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
	public class ArrayDropWhileMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ArrayDropWhileMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.dropWhile((object[]) ((object[]) obj), (Closure) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The Closure cast reads the array returned by coerceArgumentsToClasses; if its first
			// element is not a Closure, the cast throws InvalidCastException.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.dropWhile((object[]) ((object[]) obj), (Closure) objarr[0]);
		}

	}

}
