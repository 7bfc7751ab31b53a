/*
 * Wraps DefaultGroovyMethods.toSet for Collection receivers; doMethodInvoke coerces the arguments,
 * then invoke casts the receiver and passes it to the delegate.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class CollectionToSet : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectionToSet(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Any non-null receiver that does not implement Collection throws InvalidCastException
			// at this cast.
			Collection self = (Collection) obj;
			return DefaultGroovyMethods.toSet(self);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is dropped; the delegate takes only the receiver.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
