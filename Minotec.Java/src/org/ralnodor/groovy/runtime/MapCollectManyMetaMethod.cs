/*
 * Binds DefaultGroovyMethods.collectMany for a java.util.Map receiver and a single Closure, and
 * returns its result. Both entry points read only slot 0 of the argument array.
 */
namespace org.ralnodor.groovy.runtime
{
	public class MapCollectManyMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MapCollectManyMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Casts obj to Map and objarr[0] to Closure. An empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		/// <summary>
		/// Uses the coerced array returned by coerceArgumentsToClasses for the Closure cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany((global::java.util.Map)obj, (global::groovy.lang.Closure)objarr[0]);
		}

	}
}
