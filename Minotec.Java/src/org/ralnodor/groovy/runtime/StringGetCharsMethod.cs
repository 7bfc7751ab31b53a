/*
 * Returns the characters of a string receiver through StringGroovyMethods.getChars. The method
 * takes no arguments, so objarr is never read.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringGetCharsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringGetCharsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a string fails this cast.
			return StringGroovyMethods.getChars((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not kept, since nothing reads objarr afterwards.
			this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.getChars((string)obj);
		}
	}
}
