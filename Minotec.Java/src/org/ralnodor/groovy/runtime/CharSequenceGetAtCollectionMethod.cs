/*
 * Indexes a CharSequence by a collection of positions. Argument 0 is cast to java.util.Collection
 * and passed with the receiver to StringGroovyMethods.getAt. The result is returned through
 * ToObject. doMethodInvoke differs from invoke only in coercing the argument array first.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class CharSequenceGetAtCollectionMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharSequenceGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			// If argument 0 is not a java.util.Collection, the cast throws InvalidCastException
			// before getAt runs.
			global::java.util.Collection indices = (global::java.util.Collection)objarr[0];
			return StringGroovyMethods.getAt(value, indices).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The casts below read the coerced array, not the one that was passed in.
			objarr = this.coerceArgumentsToClasses(objarr);
			global::java.lang.CharSequence value = global::java.lang.CharSequence.Cast(obj);
			global::java.util.Collection indices = (global::java.util.Collection)objarr[0];
			return StringGroovyMethods.getAt(value, indices).ToObject();
		}
	}
}
