/*
 * Forwards a call to the two-argument IOGroovyMethods.filterLine, casting the receiver to
 * InputStream and objarr[0] to Closure, and returns filterLine's result. invoke uses the caller's
 * arguments directly. doMethodInvoke coerces them first and then makes the same call.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineStreamMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineStreamMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// An empty objarr throws IndexOutOfRangeException here, before the stream is touched.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The Closure cast reads the coerced array that replaces objarr.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
