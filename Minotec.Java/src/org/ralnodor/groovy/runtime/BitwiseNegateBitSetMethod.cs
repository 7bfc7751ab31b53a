/*
 * Exposes DefaultGroovyMethods.bitwiseNegate for a java.util.BitSet receiver as a
 * GeneratedMetaMethod, so it can be called through the base class's invoke and doMethodInvoke
 * entry points.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class BitwiseNegateBitSetMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public BitwiseNegateBitSetMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The cast to BitSet picks the BitSet overload, and objarr is never read; a receiver
			// of another type throws InvalidCastException.
			return DefaultGroovyMethods.bitwiseNegate((java.util.BitSet)obj);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.bitwiseNegate((java.util.BitSet)obj);
		}
	}
}
