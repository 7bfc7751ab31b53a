/*
 * Forwards a call to the four-argument IOGroovyMethods.eachLine with an InputStream receiver and
 * returns its result unchanged. The three arguments come in a fixed order: objarr[0] cast to
 * string, objarr[1] unboxed to int through intUnbox, and objarr[2] cast to Closure.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineStreamCharsetCountMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineStreamCharsetCountMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// A C# cast of null to string succeeds, so a null objarr[0] reaches eachLine as null. A
		/// non-string value there throws InvalidCastException before eachLine runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[1]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[2]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Runs before any element is read, so all three positions come from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, (string) objarr[0], global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[1]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[2]);
		}
	}
}
