/*
 * Wraps DefaultGroovyMethods.toSpreadMap for object arrays as a GeneratedMetaMethod:
 * doMethodInvoke coerces the arguments, then invoke casts the receiver and delegates.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class ArrayToSpreadMap : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ArrayToSpreadMap(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not an object[] throws InvalidCastException here; null casts
			// without error and is handed on to toSpreadMap.
			object[] self = (object[]) obj;
			return DefaultGroovyMethods.toSpreadMap(self);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array is dropped, as invoke reads nothing from objarr.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
