/*
 * Exposes list subscript assignment by integer index as a meta method. The receiver is cast to a
 * List, the first argument is unboxed to int, and the second argument is passed as the value to
 * store.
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
	public class PutAtIndexMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PutAtIndexMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// intUnbox turns the boxed index into a plain int, for example an Integer 2 into the
			// int 2. That int type selects the putAt overload that takes a position.
			DefaultGroovyMethods.putAt((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), objarr[1]);
			// putAt yields nothing, so the meta method reports null to its caller.
			return null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = base.coerceArgumentsToClasses(objarr);
			// Makes the same call as invoke, but on the arguments returned by
			// coerceArgumentsToClasses.
			DefaultGroovyMethods.putAt((java.util.List) obj, DefaultTypeTransformation.intUnbox(objarr[0]), objarr[1]);
			return null;
		}
	}
}
