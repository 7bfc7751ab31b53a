/*
 * Adapts SocketGroovyMethods.accept for a java.net.ServerSocket receiver with two arguments: a
 * boolean flag at index 0 and a groovy.lang.Closure at index 1. The flag is turned into a boolean
 * with DefaultTypeTransformation.booleanUnbox rather than a cast, and the accept result is
 * returned unchanged.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class ServerSocketAcceptMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ServerSocketAcceptMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Arguments are evaluated left to right, so booleanUnbox runs before the Closure cast,
			// and a failure in either happens before accept is reached.
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.accept((java.net.ServerSocket)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure)objarr[1]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both the flag and the closure come from the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.accept((java.net.ServerSocket)obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]), (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
