/*
 * Wraps DefaultGroovyMethods.toList for Iterator receivers; doMethodInvoke coerces the arguments,
 * then invoke casts the receiver and returns the delegate's result.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class IteratorToList : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public IteratorToList(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// invoke can also be called directly, bypassing coercion, because it ignores objarr.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A non-null receiver that does not implement Iterator throws InvalidCastException
			// here.
			Iterator it = (Iterator) obj;
			return DefaultGroovyMethods.toList(it);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not kept; invoke uses only the receiver.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
