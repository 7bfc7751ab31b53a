/*
 * Exposes retainAll on a Collection receiver with a Closure argument, boxing the primitive result.
 * It mirrors RetainAllArrayMetaMethod, except that casting the first argument to Closure picks the
 * closure overload.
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
	public class RetainAllClosureMetaMethod : GeneratedMetaMethod
	{
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public RetainAllClosureMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a java.util.Collection, or a first argument that is not a
			// Closure, throws InvalidCastException before retainAll runs.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.retainAll((java.util.Collection) obj, (global::groovy.lang.Closure) objarr[0]));
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs before the Closure cast, so the cast applies to the coerced arguments.
			objarr = base.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.retainAll((java.util.Collection) obj, (global::groovy.lang.Closure) objarr[0]));
		}
	}
}
