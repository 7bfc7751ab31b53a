/*
 * Exposes list subscript assignment where both the index argument and the value are Lists. Casting
 * the receiver and both arguments to List chooses the list-valued putAt overload, and the result
 * is always null.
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
	public class PutAtListListMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public PutAtListListMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Unlike PutAtListIndexMetaMethod, the value is also cast to List, so a value that is
			// not a list throws InvalidCastException here.
			DefaultGroovyMethods.putAt((java.util.List) obj, (java.util.List) objarr[0], (java.util.List) objarr[1]);
			return null;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both arguments are coerced before either cast runs.
			objarr = base.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.putAt((java.util.List) obj, (java.util.List) objarr[0], (java.util.List) objarr[1]);
			return null;
		}
	}
}
