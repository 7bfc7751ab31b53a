/*
 * Returns EncodingGroovyMethods.decodeHex of a string receiver. objarr contributes nothing, and
 * doMethodInvoke discards the coerced array after computing it.
 */
using System.Runtime.CompilerServices;
using java.lang;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	public class HexDecodeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HexDecodeMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return EncodingGroovyMethods.decodeHex((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			// A receiver of any type other than string throws InvalidCastException here.
			coerceArgumentsToClasses(objarr);
			return EncodingGroovyMethods.decodeHex((string)obj);
		}
	}
}
