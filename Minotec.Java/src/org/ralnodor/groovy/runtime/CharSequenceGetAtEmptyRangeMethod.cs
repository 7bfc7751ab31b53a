/*
 * Serves getAt on a CharSequence when the index is an EmptyRange. The overload is chosen by this
 * class, not by a run-time check of the range. Both entry points cast the receiver and argument 0,
 * call StringGroovyMethods.getAt, and return its result through ToObject. Only doMethodInvoke
 * coerces the arguments first.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceGetAtEmptyRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceGetAtEmptyRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			// Any Range that is not an EmptyRange makes this cast throw InvalidCastException.
			global::groovy.lang.EmptyRange range = (global::groovy.lang.EmptyRange)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::groovy.lang.EmptyRange range = (global::groovy.lang.EmptyRange)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}
	}
}
