/*
 * Wraps DefaultGroovyMethods.toSpreadMap for List receivers; doMethodInvoke coerces the arguments,
 * and invoke casts the receiver and delegates.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class ListToSpreadMap : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListToSpreadMap(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A non-null receiver that does not implement List fails this cast with
			// InvalidCastException.
			List self = (List) obj;
			return DefaultGroovyMethods.toSpreadMap(self);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not stored, as toSpreadMap takes only the list.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
