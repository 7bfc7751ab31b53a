using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TakeMapMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TakeMapMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// java.util.Map does not extend Iterable, so the Map cast and overload are distinct
			// from the Iterable variant; a non-Map receiver throws InvalidCastException.
			return DefaultGroovyMethods.take((java.util.Map)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The count below comes from the returned array.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.take((java.util.Map)obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
