/*
 * Adapts the BitSet xor operation to the GeneratedMetaMethod calling convention. The receiver is
 * the left BitSet and objarr[0] the right one, and both are cast and passed to
 * DefaultGroovyMethods.xor.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class BitSetXorMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BitSetXorMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.xor((java.util.BitSet) obj, (java.util.BitSet) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the caller's array, so the cast below sees the converted
			// argument rather than the raw value that invoke uses.
			objarr = coerceArgumentsToClasses(objarr);
			object obj2 = objarr[0];
			return DefaultGroovyMethods.xor((java.util.BitSet) obj, (java.util.BitSet) obj2);
		}
	}
}
