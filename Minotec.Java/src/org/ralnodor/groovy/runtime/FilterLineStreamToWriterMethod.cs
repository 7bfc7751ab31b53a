/*
 * Routes a call to the three-argument IOGroovyMethods.filterLine, with the receiver cast to
 * InputStream, objarr[0] to Writer and objarr[1] to Closure. It returns null in place of anything
 * filterLine produces. doMethodInvoke adds one step: objarr is replaced by
 * coerceArgumentsToClasses' result before the casts.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineStreamToWriterMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineStreamToWriterMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Uses the raw arguments, so a non-Writer in the first slot throws InvalidCastException
		/// before filterLine runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (java.io.Writer) (java.io.Writer) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both casts below depend on this reassignment to read the coerced values.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (java.io.Writer) (java.io.Writer) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
	}
}
