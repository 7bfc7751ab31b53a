/*
 * Forwards withObjectStreams on a java.net.Socket receiver with a groovy.lang.Closure at index 0
 * to SocketGroovyMethods.withObjectStreams and returns its result. invoke uses the caller's
 * arguments, while doMethodInvoke coerces them first and casts the closure from the coerced array.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class SocketWithObjectStreamsMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SocketWithObjectStreamsMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a Socket or a first argument that is not a Closure throws
			// InvalidCastException before withObjectStreams is called.
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.withObjectStreams((java.net.Socket)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.withObjectStreams((java.net.Socket)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
