/*
 * Routes a call to the two-argument IOGroovyMethods.eachByte, with the receiver cast to
 * InputStream and objarr[0] cast to Closure. It returns null, so eachByte's outcome is not passed
 * back. doMethodInvoke differs from invoke only by passing objarr through coerceArgumentsToClasses
 * first.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachByteMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachByteMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// A non-Closure in objarr[0] throws InvalidCastException here, before any byte is read
		/// from the stream.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachByte((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr matters: the Closure cast below reads the coerced array, not the
			// caller's.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachByte((java.io.InputStream) (java.io.InputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
			return null;
		}
	}
}
