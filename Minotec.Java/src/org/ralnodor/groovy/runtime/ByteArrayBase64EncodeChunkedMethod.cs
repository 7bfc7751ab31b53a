/*
 * Base64-encodes a byte[] receiver. It passes EncodingGroovyMethods.encodeBase64 a flag that
 * DefaultTypeTransformation.booleanUnbox takes from objarr[0], and returns the result.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	public class ByteArrayBase64EncodeChunkedMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteArrayBase64EncodeChunkedMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke reads objarr[0] as given, so objarr needs at least one element or indexing
			// throws IndexOutOfRangeException.
			return EncodingGroovyMethods.encodeBase64((byte[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is reassigned to the coerced array, so the flag is unboxed from the coerced
			// value, not the raw one.
			objarr = coerceArgumentsToClasses(objarr);
			return EncodingGroovyMethods.encodeBase64((byte[])obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
	}
}
