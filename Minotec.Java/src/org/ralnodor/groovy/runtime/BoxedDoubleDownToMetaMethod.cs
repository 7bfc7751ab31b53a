/*
 * Wraps downto for a boxed Double receiver as a meta-method, keeping the receiver as a Double
 * object rather than unboxing it, and forwarding a Number bound and a Closure to
 * DefaultGroovyMethods.downto.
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
	public class BoxedDoubleDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoxedDoubleDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto((Double) obj, (Number) objarr[0], (Closure) objarr[1]);
			// Nothing from downto is passed back; both entry points return null.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion of the argument array happens only on this path; invoke casts the raw
			// arguments.
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto((Double) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
