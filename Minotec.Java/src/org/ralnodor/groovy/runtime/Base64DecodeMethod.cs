/*
 * Decodes a Base64 string receiver by casting it to string and returning
 * EncodingGroovyMethods.decodeBase64 of it. Both invoke and doMethodInvoke ignore objarr for the
 * decoding.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class Base64DecodeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Base64DecodeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return EncodingGroovyMethods.decodeBase64((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is dropped because decoding reads no argument. A receiver that is
			// not a string throws InvalidCastException.
			coerceArgumentsToClasses(objarr);
			return EncodingGroovyMethods.decodeBase64((string)obj);
		}
	}
}
