/*
 * Wraps the DefaultGroovyMethods.toListString overload that takes only the collection;
 * doMethodInvoke coerces the arguments, and invoke casts the receiver and delegates.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class CollectionToStringList : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectionToStringList(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Receivers not implementing Collection fail here with InvalidCastException, while
			// null passes through.
			Collection self = (Collection) obj;
			return DefaultGroovyMethods.toListString(self);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion still runs, but its result is unused since invoke never reads objarr.
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
