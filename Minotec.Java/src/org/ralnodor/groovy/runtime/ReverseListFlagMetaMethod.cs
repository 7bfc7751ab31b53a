/*
 * Exposes reverse on a List receiver with a boolean flag. The flag is unboxed with booleanUnbox,
 * so the two-argument list overload of reverse is chosen.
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
	public class ReverseListFlagMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseListFlagMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A Boolean true flag gives reverse the list together with true. A false flag uses the
			// same overload with false.
			return DefaultGroovyMethods.reverse((java.util.List) obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The flag is unboxed from the coerced arguments.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.reverse((java.util.List) obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
	}
}
