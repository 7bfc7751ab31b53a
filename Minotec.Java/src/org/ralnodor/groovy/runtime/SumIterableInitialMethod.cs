using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumIterableInitialMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumIterableInitialMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr[0] keeps static type object, so overload resolution picks sum(Iterable,
			// object) even when the value is a Closure at run time.
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The element read below comes from the returned array.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, objarr[0]);
		}
	}
}
