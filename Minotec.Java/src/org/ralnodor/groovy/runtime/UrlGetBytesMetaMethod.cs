/*
 * Returns what ResourceGroovyMethods.getBytes yields for a java.net.URL receiver. Only the
 * receiver is passed to the helper by either entry point.
 */
namespace org.ralnodor.groovy.runtime
{
	public class UrlGetBytesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UrlGetBytesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// A receiver that is not a URL makes the cast throw InvalidCastException. objarr may be
		/// empty.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getBytes((global::java.net.URL)obj);
		}

		/// <summary>
		/// Only obj reaches getBytes after the coercion step.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.getBytes((global::java.net.URL)obj);
		}

	}
}
