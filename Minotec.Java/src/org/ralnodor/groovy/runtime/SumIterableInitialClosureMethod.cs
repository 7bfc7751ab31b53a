using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumIterableInitialClosureMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumIterableInitialClosureMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Argument order matters: the initial value must come before the Closure, or the
			// objarr[1] cast throws InvalidCastException unless that slot is null.
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coerced values replace objarr before either element is read.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
