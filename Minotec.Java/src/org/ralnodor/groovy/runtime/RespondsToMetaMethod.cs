/*
 * Exposes respondsTo with a method name only. The receiver stays an untyped object, and only
 * objarr[0], cast to string, is read, so any later entries are ignored.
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
	public class RespondsToMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RespondsToMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Passing just the name picks the one-argument respondsTo overload.
			return DefaultGroovyMethods.respondsTo(obj, (string) objarr[0]);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced arguments replace objarr before the name is read.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.respondsTo(obj, (string) objarr[0]);
		}
	}
}
