/*
 * Bridges dropWhile over an Iterator, casting the receiver to Iterator and the first argument to
 * Closure and returning what DefaultGroovyMethods.dropWhile returns.
 */
using System.Runtime.CompilerServices;
using global::groovy.lang;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class IteratorDropWhileMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorDropWhileMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.dropWhile((Iterator) obj, (Closure) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is assigned back to objarr, so the Closure cast below sees the
			// coerced values; a first element that is not a Closure still throws.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.dropWhile((Iterator) obj, (Closure) objarr[0]);
		}

	}

}
