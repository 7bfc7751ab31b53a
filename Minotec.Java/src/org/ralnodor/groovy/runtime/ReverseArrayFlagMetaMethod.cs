/*
 * Exposes reverse on an object array receiver with a boolean flag argument. The flag is converted
 * with booleanUnbox, and the reverse result is returned without boxing.
 */
using IKVM.Attributes;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;

#pragma warning disable 1591

namespace org.ralnodor.groovy.runtime
{
	
	
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ReverseArrayFlagMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ReverseArrayFlagMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// booleanUnbox turns the boxed flag into a bool, for example a Boolean true into true.
			// That bool type selects the reverse overload that takes an array and a flag.
			return DefaultGroovyMethods.reverse((object[]) obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is replaced by its coerced form before the flag is unboxed.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.reverse((object[]) obj, DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
	}
}
