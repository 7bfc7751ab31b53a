/*
 * Binds DefaultGroovyMethods.collectMany for a java.lang.Iterable receiver with a
 * java.util.Collection and a Closure, and returns its result. invoke casts the caller's array
 * directly; doMethodInvoke casts the coerced array.
 */
namespace org.ralnodor.groovy.runtime
{
	public class IterableCollectManyMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IterableCollectManyMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Slot 0 is cast to Collection and slot 1 to Closure. Any other type in either slot throws
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany((global::java.lang.Iterable)obj, (global::java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		/// <summary>
		/// Replaces objarr with its coerced form, then makes the same collectMany call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectMany((global::java.lang.Iterable)obj, (global::java.util.Collection)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

	}
}
