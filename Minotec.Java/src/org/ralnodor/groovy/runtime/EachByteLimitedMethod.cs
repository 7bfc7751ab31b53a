/*
 * Routes a call to the three-argument IOGroovyMethods.eachByte. The receiver is cast to
 * InputStream, objarr[0] is turned into an int by DefaultTypeTransformation.intUnbox, and
 * objarr[1] is cast to Closure. Both entry points return null, so nothing produced by eachByte
 * reaches the caller.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachByteLimitedMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachByteLimitedMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Reads the arguments as supplied, so objarr needs at least two elements in the order
		/// number, closure. A shorter array throws IndexOutOfRangeException before eachByte runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachByte((java.io.InputStream) (java.io.InputStream) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array replaces objarr, so intUnbox and the Closure cast below operate
			// on the coerced values rather than on the caller's originals.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachByte((java.io.InputStream) (java.io.InputStream) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
			return null;
		}
	}
}
