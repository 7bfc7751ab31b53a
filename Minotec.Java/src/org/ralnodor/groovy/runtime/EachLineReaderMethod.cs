/*
 * Forwards a call to the two-argument IOGroovyMethods.eachLine, casting the receiver to Reader and
 * objarr[0] to Closure, and returns eachLine's result. invoke passes the raw arguments.
 * doMethodInvoke first replaces objarr with the output of coerceArgumentsToClasses. Apart from
 * that step the two bodies are identical, so a change to one call has to be mirrored in the other.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachLineReaderMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachLineReaderMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.Reader) (java.io.Reader) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Must stay ahead of the Closure cast, which reads the replaced array.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachLine((java.io.Reader) (java.io.Reader) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
