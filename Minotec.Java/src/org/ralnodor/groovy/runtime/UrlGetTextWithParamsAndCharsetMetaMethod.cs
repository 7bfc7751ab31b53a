/*
 * Binds the getText overload taking a URL receiver, a java.util.Map and a string, and returns the
 * helper's result. Both entry points read the Map from slot 0 and the string from slot 1. Only
 * doMethodInvoke coerces them first.
 */
namespace org.ralnodor.groovy.runtime
{
	public class UrlGetTextWithParamsAndCharsetMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UrlGetTextWithParamsAndCharsetMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr must hold at least two entries, in the order Map then string. Swapping them
		/// throws InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getText((global::java.net.URL)obj, (global::java.util.Map)objarr[0], (string)objarr[1]);
		}

		/// <summary>
		/// Runs the coercion step, then the same casts and call as invoke.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getText((global::java.net.URL)obj, (global::java.util.Map)objarr[0], (string)objarr[1]);
		}

	}
}
