/*
 * Routes getAt with a Range index for a ListWithDefault receiver, casting the receiver to
 * ListWithDefault and objarr[0] to Range, so it binds to a different overload than the List and
 * Range one.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ListWithDefaultRangeGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListWithDefaultRangeGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::groovy.lang.Range)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is kept because its first element feeds the Range cast; a receiver
			// that is only a List, not a ListWithDefault, fails the receiver cast.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::groovy.lang.ListWithDefault)obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
