/*
 * Routes calls to drop on object arrays through a meta-method that keeps no state of its own. Both
 * entry points cast the receiver to object[], unbox the first argument to an int count and return
 * whatever DefaultGroovyMethods.drop returns.
 */
using System.Runtime.CompilerServices;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class ArrayDropMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ArrayDropMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.drop((object[]) ((object[]) obj), DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only this path runs the arguments through the inherited coerceArgumentsToClasses
			// before unboxing; invoke uses them as given.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.drop((object[]) ((object[]) obj), DefaultTypeTransformation.intUnbox(objarr[0]));
		}

	}

}
