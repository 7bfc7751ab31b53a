/*
 * Routes a call to the four-argument IOGroovyMethods.filterLine with an InputStream receiver. The
 * arguments are objarr[0] cast to Writer, objarr[1] cast to string and objarr[2] cast to Closure.
 * Note that the writer comes before the string here. Both entry points return null, so
 * filterLine's outcome is not passed back.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineStreamToWriterCharsetMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineStreamToWriterCharsetMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Needs three elements; with only two, objarr[2] throws IndexOutOfRangeException after the
		/// first two casts have already succeeded.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (java.io.Writer) (java.io.Writer) objarr[0], (string) objarr[1], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[2]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// All three positions are read from the coerced array, so coercion must stay first.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.InputStream) (java.io.InputStream) obj, (java.io.Writer) (java.io.Writer) objarr[0], (string) objarr[1], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[2]);
			return null;
		}
	}
}
