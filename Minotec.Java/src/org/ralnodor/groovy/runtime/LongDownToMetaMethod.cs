/*
 * Wraps downto for a primitive long receiver. The receiver is converted with
 * DefaultTypeTransformation.longUnbox, the first argument is cast to Number as the bound and the
 * second to Closure, and null is returned after DefaultGroovyMethods.downto.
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
	public class LongDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public LongDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Unboxing to long selects the primitive downto overload, whereas the boxed Long
			// variant passes the receiver as a Long object.
			DefaultGroovyMethods.downto(DefaultTypeTransformation.longUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto(DefaultTypeTransformation.longUnbox(obj), (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
