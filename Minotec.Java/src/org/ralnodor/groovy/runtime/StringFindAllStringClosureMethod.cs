/*
 * Runs findAll on a string receiver with a string argument and a Closure. The casts pick the
 * (string, string, Closure) overload of StringGroovyMethods.findAll, and its result is returned
 * unchanged.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringFindAllStringClosureMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringFindAllStringClosureMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A Pattern passed as argument 0 fails this string cast.
			return StringGroovyMethods.findAll((string)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The arguments are coerced and reassigned before the casts read them.
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.findAll((string)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}
	}
}
