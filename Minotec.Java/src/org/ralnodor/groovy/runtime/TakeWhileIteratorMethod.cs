using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TakeWhileIteratorMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TakeWhileIteratorMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The Iterator and Closure casts select this takeWhile overload; a List receiver is
			// not an Iterator and throws InvalidCastException.
			return DefaultGroovyMethods.takeWhile((java.util.Iterator)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr makes the Closure cast below read the array
			// coerceArgumentsToClasses returns rather than the caller's.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.takeWhile((java.util.Iterator)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
