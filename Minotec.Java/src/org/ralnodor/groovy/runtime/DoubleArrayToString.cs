/*
 * Wraps DefaultGroovyMethods.toString for double arrays, returning the delegate's result as the
 * meta-method's value after doMethodInvoke has coerced the arguments.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class DoubleArrayToString : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public DoubleArrayToString(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The receiver must be a double[]; another type throws InvalidCastException, and null
			// is forwarded as is.
			double[] array = (double[]) obj;
			return DefaultGroovyMethods.toString(array);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Sealed, so the coerce-then-invoke order holds for every subclass.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
