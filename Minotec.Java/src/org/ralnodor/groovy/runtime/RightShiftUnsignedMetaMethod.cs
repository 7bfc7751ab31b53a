/*
 * Exposes the unsigned right shift operator for Number operands as a meta method. Its argument
 * coercion and validity check work the same way as in RightShiftNumberMetaMethod. Only the first
 * argument is coerced, and only the first argument class is checked against the first cached
 * parameter type.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

#pragma warning disable 1591

namespace org.ralnodor.groovy.runtime
{
	
	
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class RightShiftUnsignedMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RightShiftUnsignedMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke casts both operands to Number without coercion, so a String argument throws
			// InvalidCastException.
			return DefaultGroovyMethods.rightShiftUnsigned((java.lang.Number) obj, (java.lang.Number) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coerces just the first argument through the first cached parameter type, rather than
			// calling coerceArgumentsToClasses, then casts it to Number.
			return DefaultGroovyMethods.rightShiftUnsigned((java.lang.Number) obj, (java.lang.Number) base.getParameterTypes()[0].coerceArgument(objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isValidMethod(java.lang.Class[] carr)
		{
			// Traced through: a null carr makes the && false, the ternary gives 1, and 1 != 0
			// returns true. A carr whose first class isAssignableFrom rejects gives 0 and returns
			// false. Entries after carr[0] are never checked.
			return (carr != null && !base.getParameterTypes()[0].isAssignableFrom(carr[0]) ? 0 : 1) != 0;
		}
	}
}
