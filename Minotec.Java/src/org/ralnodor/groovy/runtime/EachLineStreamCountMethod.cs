/*
 * Forwards a call to the three-argument IOGroovyMethods.eachLine for an InputStream receiver and
 * returns eachLine's result. objarr[0] is converted to int by DefaultTypeTransformation.intUnbox
 * and objarr[1] is cast to Closure. invoke and doMethodInvoke share this body; only doMethodInvoke
 * coerces the arguments first.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineStreamCountMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineStreamCountMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Expects at least two elements, number then closure. With a single element, objarr[1]
		/// throws IndexOutOfRangeException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Replacing objarr lets intUnbox see the coerced value in position 0 rather than the
			// raw one.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.InputStream) (java.io.InputStream) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]), (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[1]);
		}
	}
}
