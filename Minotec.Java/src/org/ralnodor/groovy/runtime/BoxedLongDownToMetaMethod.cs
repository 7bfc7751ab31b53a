/*
 * Adapts downto for a boxed Long receiver, forwarding the Long receiver, a Number bound and a
 * Closure to DefaultGroovyMethods.downto and returning null.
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
	public class BoxedLongDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoxedLongDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto((Long) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only this entry point coerces the arguments first; after that, objarr[0] must be a
			// Number and objarr[1] a Closure, or the casts throw.
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto((Long) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
