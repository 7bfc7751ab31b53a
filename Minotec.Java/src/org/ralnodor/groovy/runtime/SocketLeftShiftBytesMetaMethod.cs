/*
 * Forwards the left-shift operator on a java.net.Socket with a byte array operand to
 * SocketGroovyMethods.leftShift and returns its result. doMethodInvoke differs from invoke only in
 * coercing the arguments first.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class SocketLeftShiftBytesMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SocketLeftShiftBytesMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The byte[] cast is what makes the compiler bind the byte-array overload of leftShift
			// rather than the one taking object.
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.leftShift((java.net.Socket)obj, (byte[])objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.SocketGroovyMethods.leftShift((java.net.Socket)obj, (byte[])objarr[0]);
		}
	}
}
