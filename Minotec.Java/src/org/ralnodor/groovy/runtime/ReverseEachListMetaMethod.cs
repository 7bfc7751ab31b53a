/*
 * Exposes reverseEach on a List receiver with a Closure. It matches ReverseEachArrayMetaMethod
 * except for the List cast, which selects the list overload of reverseEach.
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
	public class ReverseEachListMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseEachListMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr must hold a Closure in its first slot, and any later slots are ignored.
			return DefaultGroovyMethods.reverseEach((java.util.List) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Unlike invoke, the arguments are coerced before the Closure cast.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.reverseEach((java.util.List) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
