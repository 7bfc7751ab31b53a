/*
 * Forwards collectNested for a java.util.Collection receiver and one groovy.lang.Closure argument
 * to DefaultGroovyMethods.collectNested and returns its result as is. The receiver must be a
 * Collection and index 0 a Closure; other types throw InvalidCastException at the casts.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CollectNestedMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectNestedMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectNested((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The Closure is cast from the array this call returns, so the coerced argument is
			// what collectNested receives.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectNested((java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
