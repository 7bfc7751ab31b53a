/*
 * Forwards drop over an Iterator: the receiver is cast to Iterator, the first argument is unboxed
 * to an int count with intUnbox, and the result of DefaultGroovyMethods.drop is returned.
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
	public class IteratorDropMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorDropMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// No coercion happens on this path, so intUnbox gets exactly the value the caller
			// supplied.
			return DefaultGroovyMethods.drop((Iterator) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.drop((Iterator) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

	}

}
