using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SubMapMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SubMapMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read, as the Collection; an empty objarr throws
			// IndexOutOfRangeException and extra elements are ignored.
			return DefaultGroovyMethods.subMap((java.util.Map)obj, (java.util.Collection)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr makes the cast below read the array returned by
			// coerceArgumentsToClasses rather than the caller's.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.subMap((java.util.Map)obj, (java.util.Collection)objarr[0]);
		}
	}
}
