/*
 * Wraps DefaultGroovyMethods.toSet for Enumeration receivers; doMethodInvoke coerces the
 * arguments, and invoke casts the receiver before delegating.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class EnumerationToSet : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EnumerationToSet(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Calling invoke directly skips argument coercion; it relies on the receiver alone.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A non-null receiver that does not implement Enumeration throws InvalidCastException.
			Enumeration self = (Enumeration) obj;
			return DefaultGroovyMethods.toSet(self);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only the receiver feeds toSet, so the coerced argument array is discarded.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
