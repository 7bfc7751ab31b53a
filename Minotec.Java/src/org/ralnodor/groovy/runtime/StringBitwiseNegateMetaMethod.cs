/*
 * Forwards bitwise negation on a string receiver to StringGroovyMethods.bitwiseNegate and returns
 * its result; no arguments are read.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class StringBitwiseNegateMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StringBitwiseNegateMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The string cast binds the string overload of bitwiseNegate; a null receiver passes
			// the cast as null.
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.bitwiseNegate((string)obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not kept, since nothing after this reads objarr.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.bitwiseNegate((string)obj);
		}
	}
}
