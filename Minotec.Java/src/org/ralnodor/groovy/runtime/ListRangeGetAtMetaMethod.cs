/*
 * Routes getAt on a List with a Range index to DefaultGroovyMethods.getAt; the receiver is cast to
 * List and objarr[0] to Range, and the result is returned unchanged.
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
	public class ListRangeGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ListRangeGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::groovy.lang.Range)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr makes the Range cast see the coerced value; invoke performs the
			// same call without this step.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::java.util.List)obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
