/*
 * Base64-encodes a receiver held as an array of boxed java.lang.Byte values. The cast picks the
 * encodeBase64 overload for that element type, and the result is returned.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class ByteObjectArrayBase64EncodeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteObjectArrayBase64EncodeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A primitive byte[] receiver does not convert to java.lang.Byte[], so it throws
			// InvalidCastException here.
			return EncodingGroovyMethods.encodeBase64((java.lang.Byte[])obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return EncodingGroovyMethods.encodeBase64((java.lang.Byte[])obj);
		}
	}
}
