/*
 * Routes a call to the three-argument IOGroovyMethods.filterLine with a Reader receiver, objarr[0]
 * cast to Writer and objarr[1] cast to Closure. Both entry points return null, so nothing from
 * filterLine reaches the caller. Argument order is fixed: writer first, closure second.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class FilterLineReaderToWriterMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FilterLineReaderToWriterMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Swapping the two arguments makes the Writer cast throw InvalidCastException, unless
		/// objarr[0] is null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.Reader) (java.io.Reader) obj, (java.io.Writer) (java.io.Writer) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Runs before either cast so that both read the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.filterLine((java.io.Reader) (java.io.Reader) obj, (java.io.Writer) (java.io.Writer) objarr[0], (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
	}
}
