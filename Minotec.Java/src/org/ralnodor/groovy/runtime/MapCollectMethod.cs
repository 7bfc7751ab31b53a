/*
 * Exposes collect on a java.util.Map receiver with a Closure argument as a meta method, delegating
 * to the Map overload of DefaultGroovyMethods.collect.
 */
using System.Runtime.CompilerServices;
using groovy.lang;
using IKVM.Attributes;
using java.lang;
using java.math;
using java.util;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class MapCollectMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MapCollectMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.collect((Map)obj, (Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The cast to Map selects the Map overload of collect at compile time. A Collection
			// cast would bind a different method.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DefaultGroovyMethods.collect((Map)obj, (Closure)obj2);
		}
	}
}
