/*
 * Serves getAt on a CharSequence with any groovy Range as the index. The receiver and argument 0
 * are cast, StringGroovyMethods.getAt is called, and its result is returned through ToObject. The
 * two entry points differ only in whether the arguments are coerced before the casts.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceGetAtRangeMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			// The cast targets the Range type itself, so any value that casts to Range is
			// accepted, with no check of the concrete range type.
			global::groovy.lang.Range range = (global::groovy.lang.Range)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::groovy.lang.Range range = (global::groovy.lang.Range)objarr[0];
			return StringGroovyMethods.getAt(value, range).ToObject();
		}
	}
}
