/*
 * Binds ResourceGroovyMethods.filterLine(URL, Closure) as a meta method and returns its result as
 * an object. invoke casts the raw arguments, while doMethodInvoke casts the array returned by
 * coerceArgumentsToClasses.
 */
namespace org.ralnodor.groovy.runtime
{
	public class UrlFilterLineMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UrlFilterLineMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr[0] must be a Closure or null. Any other type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.net.URL)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		/// <summary>
		/// Sealed, so the coercion step on this path cannot be skipped by a subclass.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.net.URL)obj, (global::groovy.lang.Closure)objarr[0]);
		}

	}
}
