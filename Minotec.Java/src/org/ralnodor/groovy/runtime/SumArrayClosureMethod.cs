using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumArrayClosureMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumArrayClosureMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The object[] and Closure casts together select the array-with-closure overload of
			// sum; objarr[0] must be a Closure or null.
			return DefaultGroovyMethods.sum((object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Later reads use the returned array, not the caller's.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
