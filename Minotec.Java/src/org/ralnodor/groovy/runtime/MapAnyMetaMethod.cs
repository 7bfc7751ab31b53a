/*
 * Forwards any over a Map, casting the receiver to Map and the first argument to Closure, then
 * turning the result of DefaultGroovyMethods.any into an object by casting it to bool and boxing
 * it with DefaultTypeTransformation.box.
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
	public class MapAnyMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public MapAnyMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box((bool) DefaultGroovyMethods.any((Map) obj, (Closure) objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the casts on this path only; invoke uses the arguments as
			// given.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box((bool) DefaultGroovyMethods.any((Map) obj, (Closure) objarr[0]));
		}

	}

}
