using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SumIterableClosureMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SumIterableClosureMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting to Iterable, rather than to object[] or Iterator, picks this overload among
			// the sum variants.
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The cast below reads from the returned array.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.sum((java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
