/*
 * Adapts a call on a primitive byte[] receiver to EncodingGroovyMethods.encodeHex and returns its
 * result, ignoring further arguments. The static type byte[] is what selects this encodeHex
 * overload at compile time. An array of java.lang.Byte objects fails this cast.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EncodeHexBytesMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EncodeHexBytesMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeHex((byte[]) (byte[]) obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The return value is unused because the call reads only obj.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeHex((byte[]) (byte[]) obj);
		}
	}
}
