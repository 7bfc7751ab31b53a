/*
 * Exposes round on a Double receiver with an int precision argument. The precision is unboxed with
 * intUnbox, and the primitive result of round is boxed back so it fits the object return type.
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
	public class RoundDoubleMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RoundDoubleMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// For a precision of Integer 2, intUnbox yields 2 and the Double receiver is rounded
			// with that value. The returned primitive is then wrapped by box.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Double) obj, DefaultTypeTransformation.intUnbox(objarr[0])));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before intUnbox, so the precision is read from the coerced arguments.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.round((java.lang.Double) obj, DefaultTypeTransformation.intUnbox(objarr[0])));
		}
	}
}
