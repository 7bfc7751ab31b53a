/*
 * Adapts drop over an Iterable to the meta-method interface, casting the receiver to Iterable,
 * unboxing the first argument to an int with intUnbox and returning whatever
 * DefaultGroovyMethods.drop returns.
 */
using System.Runtime.CompilerServices;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class IterableDropMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableDropMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.drop((Iterable) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion comes before intUnbox, so the count is unboxed from the coerced first
			// argument rather than the one the caller passed.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.drop((Iterable) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

	}

}
