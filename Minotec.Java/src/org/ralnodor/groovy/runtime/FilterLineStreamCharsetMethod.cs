/*
 * Forwards a call to the three-argument IOGroovyMethods.filterLine with an InputStream receiver,
 * objarr[0] cast to string and objarr[1] cast to Closure, and returns the result. doMethodInvoke
 * differs from invoke only in replacing objarr with the output of coerceArgumentsToClasses before
 * the casts.
 */
using java.io;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineStreamCharsetMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineStreamCharsetMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Arguments are taken as supplied; a null objarr[0] passes the string cast and is handed
		/// to filterLine as null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both casts below read the array returned here.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
	}
}
