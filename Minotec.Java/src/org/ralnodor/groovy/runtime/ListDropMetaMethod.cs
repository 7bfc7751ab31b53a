/*
 * Adapts drop over a List, casting the receiver to List and unboxing the first argument with
 * intUnbox to get the count passed to DefaultGroovyMethods.drop, whose result is returned.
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
	public class ListDropMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListDropMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.drop((List) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// This path coerces the arguments before unboxing; invoke skips that step and unboxes
			// the raw first argument.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.drop((List) obj, DefaultTypeTransformation.intUnbox(objarr[0]));
		}

	}

}
