/*
 * Exposes ResourceGroovyMethods.eachLine for a java.net.URL receiver with a string, an int and a
 * Closure. Both entry points cast obj to URL and read three array slots in order. doMethodInvoke
 * first swaps in the array that coerceArgumentsToClasses returns.
 */
namespace org.ralnodor.groovy.runtime
{
	public class UrlEachLineMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UrlEachLineMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr needs at least three entries. Slot 1 goes through
		/// DefaultTypeTransformation.intUnbox to produce the int parameter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.eachLine((global::java.net.URL)obj, (string)objarr[0], global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(((object)objarr[1])), (global::groovy.lang.Closure)objarr[2]);
		}

		/// <summary>
		/// Same call as invoke, but made on the coerced argument array.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.eachLine((global::java.net.URL)obj, (string)objarr[0], global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(((object)objarr[1])), (global::groovy.lang.Closure)objarr[2]);
		}

	}
}
