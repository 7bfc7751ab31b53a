/*
 * Routes dropWhile over an Iterable through a meta-method, passing the receiver cast to Iterable
 * and the first argument cast to Closure to DefaultGroovyMethods.dropWhile and returning its
 * result.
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
	public class IterableDropWhileMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableDropWhileMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read; any further elements are ignored, and an empty array throws
			// IndexOutOfRangeException.
			return DefaultGroovyMethods.dropWhile((Iterable) obj, (Closure) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.dropWhile((Iterable) obj, (Closure) objarr[0]);
		}

	}

}
