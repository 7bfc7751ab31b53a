/*
 * Forwards a call to the two-argument IOGroovyMethods.eachLine, casting the receiver to
 * InputStream and objarr[0] to Closure, and returns the result. doMethodInvoke runs
 * coerceArgumentsToClasses before the identical call. invoke passes the caller's array directly.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineStreamMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineStreamMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// No coercion happens here, so objarr[0] must already be a Closure or null; null passes
		/// the cast and reaches eachLine.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The cast below reads the coerced array that replaces objarr.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
