/*
 * Exposes Groovy's asType conversion for an object array receiver as a meta method. Both invoke
 * paths cast the receiver to object[] and the first argument to a Class, then return whatever
 * DefaultGroovyMethods.asType produces.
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
	public class AsTypeArrayMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public AsTypeArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] is cast as is, so the caller must already put a Class in the first slot. A
			// null objarr or an empty one fails on indexing before asType runs.
			return DefaultGroovyMethods.asType((object[]) obj, (java.lang.Class) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The only difference from invoke is that objarr is first replaced by the array
			// coerceArgumentsToClasses returns.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.asType((object[]) obj, (java.lang.Class) objarr[0]);
		}
	}
}
