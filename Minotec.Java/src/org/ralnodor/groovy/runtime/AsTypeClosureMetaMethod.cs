/*
 * Exposes Groovy's asType conversion for a Closure receiver as a meta method. Both paths cast the
 * receiver to Closure and the first argument to a Class, and return the asType result unchanged.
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
	public class AsTypeClosureMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AsTypeClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a Closure throws InvalidCastException here, before asType
			// runs. A null receiver passes the cast.
			return DefaultGroovyMethods.asType((global::groovy.lang.Closure) obj, (java.lang.Class) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Differs from invoke only by first swapping in the array from
			// coerceArgumentsToClasses.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.asType((global::groovy.lang.Closure) obj, (java.lang.Class) objarr[0]);
		}
	}
}
