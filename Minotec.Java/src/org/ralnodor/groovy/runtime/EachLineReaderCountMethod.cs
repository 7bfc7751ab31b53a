/*
 * Forwards a call to the three-argument IOGroovyMethods.eachLine for a Reader receiver and returns
 * whatever eachLine returns. objarr[0] is unboxed to int through
 * DefaultTypeTransformation.intUnbox, and objarr[1] is cast to Closure. The argument order is
 * therefore fixed: number first, closure second.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineReaderCountMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineReaderCountMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Uses the arguments exactly as given; a wrong type in the Closure slot throws
		/// InvalidCastException here rather than inside eachLine.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.Reader) (java.io.Reader) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before intUnbox and the cast, which both read the array it returns.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.Reader) (java.io.Reader) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
	}
}
