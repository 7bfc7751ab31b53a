/*
 * Forwards a call to the three-argument IOGroovyMethods.eachLine, with an InputStream receiver,
 * objarr[0] as string and objarr[1] as Closure, and returns its result.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineStreamCharsetMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineStreamCharsetMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Skips argument coercion, so callers must already pass a string and a Closure in that
		/// order. For example, a Closure placed first fails at the string cast with
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both positions below are read from the array that coerceArgumentsToClasses returns,
			// not from the one the caller passed.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
	}
}
