/*
 * Exposes reverseEach on a Map receiver with a Closure. Casting the receiver to java.util.Map
 * picks the map overload, and its result is returned as is.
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
	public class ReverseEachMapMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseEachMapMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a java.util.Map throws InvalidCastException here, before the
			// closure is read.
			return DefaultGroovyMethods.reverseEach((java.util.Map) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The closure is read from the coerced array rather than the raw one.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.reverseEach((java.util.Map) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
