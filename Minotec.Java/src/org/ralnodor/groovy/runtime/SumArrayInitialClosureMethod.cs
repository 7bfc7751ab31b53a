using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumArrayInitialClosureMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumArrayInitialClosureMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// objarr needs at least two elements, else IndexOutOfRangeException; objarr[0] is
			// passed uncast, so only objarr[1] is type-checked here.
			return DefaultGroovyMethods.sum((object[])obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array replaces objarr, so both elements below come from it.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((object[])obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
