/*
 * Base64-encodes a byte[] receiver through the one-argument EncodingGroovyMethods.encodeBase64 and
 * returns its result. objarr supplies nothing to the call.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class ByteArrayBase64EncodeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteArrayBase64EncodeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return EncodingGroovyMethods.encodeBase64((byte[])obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is discarded since no argument is read. A receiver that is not a
			// byte[] fails the cast with InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return EncodingGroovyMethods.encodeBase64((byte[])obj);
		}
	}
}
