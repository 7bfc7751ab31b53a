/*
 * Wraps the four-argument DefaultGroovyMethods.collate for lists: doMethodInvoke coerces the
 * arguments, and invoke unboxes them in order as two ints and a bool passed after the list.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class ListCollate : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ListCollate(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			List list = (List) obj;
			// objarr must hold at least three elements or indexing throws; for example objarr =
			// {3, 1, true} becomes collate(list, 3, 1, true).
			int num = DefaultTypeTransformation.intUnbox(objarr[0]);
			int num2 = DefaultTypeTransformation.intUnbox(objarr[1]);
			bool flag = DefaultTypeTransformation.booleanUnbox(objarr[2]);
			return DefaultGroovyMethods.collate(list, num, num2, flag);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Assigning the coerced array back means the unboxing in invoke reads converted
			// values.
			objarr = coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
