/*
 * Wraps the two-argument DefaultGroovyMethods.toListString for collections: doMethodInvoke coerces
 * the arguments, and invoke unboxes the first one to the int that follows the collection.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class CollectionToBoundedStringList : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectionToBoundedStringList(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			Collection self = (Collection) obj;
			// objarr needs at least one element, else IndexOutOfRangeException; objarr = {5} gives
			// toListString(self, 5).
			int num = DefaultTypeTransformation.intUnbox(objarr[0]);
			return DefaultGroovyMethods.toListString(self, num);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Keeping the coerced array is what lets intUnbox see the converted argument rather
			// than the one the caller passed.
			objarr = coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
