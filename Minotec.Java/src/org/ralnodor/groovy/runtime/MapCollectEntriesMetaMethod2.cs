/*
 * Binds the DefaultGroovyMethods.collectEntries overload that takes a java.util.Map receiver, a
 * second Map and a Closure. The helper's result is returned as is. The two entry points differ
 * only in whether the arguments are coerced first.
 */
namespace org.ralnodor.groovy.runtime
{
	public class MapCollectEntriesMetaMethod2 : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public MapCollectEntriesMetaMethod2(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr[0] is cast to Map and objarr[1] to Closure. A null in either slot passes through
		/// to collectEntries.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((global::java.util.Map)obj, (global::java.util.Map)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		/// <summary>
		/// Runs the coercion step, then the same casts and call as invoke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((global::java.util.Map)obj, (global::java.util.Map)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

	}
}
