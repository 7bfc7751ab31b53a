/*
 * Serves getAt on a CharSequence with an IntRange argument. The receiver is cast through
 * CharSequence.Cast and argument 0 to IntRange, and both go to StringGroovyMethods.getAt. Its
 * result is returned through ToObject. doMethodInvoke coerces the argument array before the casts,
 * and invoke does not.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceGetAtIntRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			// Only an IntRange passes this cast. Other Range types throw InvalidCastException
			// here.
			global::groovy.lang.IntRange range = (global::groovy.lang.IntRange)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::groovy.lang.IntRange range = (global::groovy.lang.IntRange)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}
	}
}
