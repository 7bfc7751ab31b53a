/*
 * Exposes the right shift operator for Number operands as a meta method, with its own validity
 * check on the first parameter type. doMethodInvoke coerces only the single argument, through the
 * first cached parameter type, instead of coercing the whole array. isValidMethod accepts a call
 * when no argument classes are given, or when that parameter type's isAssignableFrom accepts the
 * first one.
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
	public class RightShiftNumberMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RightShiftNumberMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Both operands must already be Number instances, because invoke applies no coercion.
			return DefaultGroovyMethods.rightShift((java.lang.Number) obj, (java.lang.Number) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only objarr[0] is coerced, through getParameterTypes()[0].coerceArgument, and the
			// result is then cast to Number.
			return DefaultGroovyMethods.rightShift((java.lang.Number) obj, (java.lang.Number) base.getParameterTypes()[0].coerceArgument(objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isValidMethod(java.lang.Class[] carr)
		{
			// If carr is null, the && short-circuits, the ternary yields 1, and the method returns
			// true. Otherwise the result is what isAssignableFrom reports for carr[0], so a
			// non-null carr needs at least one entry.
			return (carr != null && !base.getParameterTypes()[0].isAssignableFrom(carr[0]) ? 0 : 1) != 0;
		}
	}
}
