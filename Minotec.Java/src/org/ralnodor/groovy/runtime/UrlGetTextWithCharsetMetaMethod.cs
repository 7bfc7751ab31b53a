/*
 * Binds the getText overload with a java.net.URL receiver and one string, and returns its result
 * unchanged. doMethodInvoke coerces the arguments first, while invoke does not.
 */
namespace org.ralnodor.groovy.runtime
{
	public class UrlGetTextWithCharsetMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UrlGetTextWithCharsetMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr[0] must be a string or null. A null passes the cast and is handed to getText as
		/// null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getText((global::java.net.URL)obj, (string)objarr[0]);
		}

		/// <summary>
		/// The string comes from the coerced array returned by coerceArgumentsToClasses.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getText((global::java.net.URL)obj, (string)objarr[0]);
		}

	}
}
