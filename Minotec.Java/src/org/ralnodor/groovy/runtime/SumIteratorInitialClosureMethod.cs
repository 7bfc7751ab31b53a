using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumIteratorInitialClosureMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumIteratorInitialClosureMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// An objarr of length one throws IndexOutOfRangeException on objarr[1] before sum is
			// called; a null Closure slot passes the cast.
			return DefaultGroovyMethods.sum((java.util.Iterator)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Both elements below come from the returned array.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((java.util.Iterator)obj, objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
