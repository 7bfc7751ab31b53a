/*
 * Adapts a call on an array of java.lang.Byte objects to the single-argument
 * EncodingGroovyMethods.encodeHex and returns its result. Further arguments are ignored. Because
 * the cast targets java.lang.Byte[], the encodeHex overload chosen is the one for boxed bytes, not
 * the one for primitive byte[].
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EncodeHexByteObjectsMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EncodeHexByteObjectsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeHex((java.lang.Byte[]) (java.lang.Byte[]) obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is discarded, since only obj is read below.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeHex((java.lang.Byte[]) (java.lang.Byte[]) obj);
		}
	}
}
