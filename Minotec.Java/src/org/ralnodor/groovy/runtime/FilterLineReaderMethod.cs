/*
 * Forwards a call to the two-argument IOGroovyMethods.filterLine, casting the receiver to Reader
 * and objarr[0] to Closure, and returns filterLine's result. doMethodInvoke coerces objarr before
 * the same call; invoke does not.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineReaderMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineReaderMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// A receiver that is not a Reader, or a non-Closure first argument, throws
		/// InvalidCastException before filterLine runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.Reader) (java.io.Reader) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The replaced array is the one the Closure cast reads.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.Reader) (java.io.Reader) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
