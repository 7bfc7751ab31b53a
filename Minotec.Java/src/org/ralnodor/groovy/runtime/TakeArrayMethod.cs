using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TakeArrayMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public TakeArrayMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// take needs an int, so objarr[0] is handed to DefaultTypeTransformation.intUnbox
			// rather than cast; the receiver cast admits only reference arrays.
			return DefaultGroovyMethods.take((object[])obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// intUnbox below reads the element from the returned array.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.take((object[])obj, org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]));
		}
	}
}
