/*
 * Exposes respondsTo with a method name and an argument array as a meta method. The receiver is
 * passed as plain object, so any receiver type is accepted, and the result of respondsTo is
 * returned without boxing.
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
	public class RespondsToArgsMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RespondsToArgsMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] must be a string and objarr[1] an object array. Passing both picks the
			// respondsTo overload that also takes arguments.
			return DefaultGroovyMethods.respondsTo(obj, (string) objarr[0], (object[]) objarr[1]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The name and the argument array are both read from the coerced array.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.respondsTo(obj, (string) objarr[0], (object[]) objarr[1]);
		}
	}
}
