/*
 * Exposes reverse on an object array receiver with no arguments. Both paths cast the receiver to
 * object[] and return the result of the one-argument reverse.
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
	public class ReverseArrayMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr is never read here, since reverse takes only the receiver.
			return DefaultGroovyMethods.reverse((object[]) obj);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			base.coerceArgumentsToClasses(objarr);
			// As in invoke, only the receiver reaches reverse, and a receiver that is not an
			// object array throws InvalidCastException.
			return DefaultGroovyMethods.reverse((object[]) obj);
		}
	}
}
