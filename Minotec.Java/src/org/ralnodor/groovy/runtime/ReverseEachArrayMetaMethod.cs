/*
 * Exposes reverseEach on an object array receiver with a Closure. It casts the receiver to
 * object[] and the first argument to Closure, and returns whatever reverseEach returns.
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
	public class ReverseEachArrayMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseEachArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A null receiver passes the object[] cast and reaches reverseEach unchanged. A
			// receiver that is not an array throws InvalidCastException first.
			return DefaultGroovyMethods.reverseEach((object[]) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The closure is read from the coerced argument array.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.reverseEach((object[]) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
