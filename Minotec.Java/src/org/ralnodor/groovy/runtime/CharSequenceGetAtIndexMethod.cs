/*
 * Reads one position of a CharSequence. Argument 0 is unboxed to an int by
 * DefaultTypeTransformation.intUnbox and passed with the receiver to StringGroovyMethods.getAt.
 * The result comes back through ToObject. doMethodInvoke coerces the arguments before unboxing,
 * and invoke unboxes them as given.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceGetAtIndexMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceGetAtIndexMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			// For example, a boxed Integer 3 in objarr[0] becomes the int 3, which is passed to
			// getAt as the index.
			int index = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
			return StringGroovyMethods.getAt(value, index).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			int index = global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.intUnbox(objarr[0]);
			return StringGroovyMethods.getAt(value, index).ToObject();
		}
	}
}
