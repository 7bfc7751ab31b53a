using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumIteratorInitialMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumIteratorInitialMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only the receiver is type-checked here; objarr[0] goes through as object, so any
			// value, including null, reaches sum.
			return DefaultGroovyMethods.sum((java.util.Iterator)obj, objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The element below is read from the returned array, not the caller's.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((java.util.Iterator)obj, objarr[0]);
		}
	}
}
