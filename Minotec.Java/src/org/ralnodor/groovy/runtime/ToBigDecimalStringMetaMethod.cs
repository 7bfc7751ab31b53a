/*
 * Binds the no-argument toBigDecimal for a string receiver, which is cast directly to string.
 * doMethodInvoke calls coerceArgumentsToClasses without keeping its result, as only the receiver
 * is read; apart from that the two methods are the same.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToBigDecimalStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBigDecimalStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke never touches objarr.
			return StringGroovyMethods.toBigDecimal((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.toBigDecimal((string)obj);
		}
	}
}
