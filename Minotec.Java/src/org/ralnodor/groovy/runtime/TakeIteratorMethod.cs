using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TakeIteratorMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TakeIteratorMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read; an empty objarr throws IndexOutOfRangeException after the
			// Iterator cast succeeds, since arguments are evaluated left to right.
			return DefaultGroovyMethods.take((java.util.Iterator)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array replaces objarr, so intUnbox below converts the coerced count.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.take((java.util.Iterator)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
