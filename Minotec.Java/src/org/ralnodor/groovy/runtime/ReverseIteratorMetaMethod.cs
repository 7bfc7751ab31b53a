/*
 * Exposes reverse on an Iterator receiver with no arguments. Both paths cast the receiver to
 * java.util.Iterator and return the reverse result.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;

#pragma warning disable 1591

namespace org.ralnodor.groovy.runtime
{
	
	
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReverseIteratorMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseIteratorMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only the receiver is used, and objarr is never indexed, so its contents and length
			// do not matter here.
			return DefaultGroovyMethods.reverse((java.util.Iterator) obj);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			base.coerceArgumentsToClasses(objarr);
			// After the coercion call, only the receiver reaches reverse, exactly as in invoke.
			return DefaultGroovyMethods.reverse((java.util.Iterator) obj);
		}
	}
}
