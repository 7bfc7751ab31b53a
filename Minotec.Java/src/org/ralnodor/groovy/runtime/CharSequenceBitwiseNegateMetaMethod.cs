/*
 * Forwards unary bitwise negation on a CharSequence receiver to StringGroovyMethods.bitwiseNegate
 * and returns its result. The operation takes no arguments, so both entry points use only obj,
 * though doMethodInvoke still runs coerceArgumentsToClasses over the array first.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceBitwiseNegateMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceBitwiseNegateMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// CharSequence.Cast converts the receiver to the interface type before the call;
			// objarr is not touched here.
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.bitwiseNegate(sequence);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array is not kept because no argument is read afterwards; an exception
			// thrown by the coercion still stops the call.
			coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.bitwiseNegate(sequence);
		}
	}
}
