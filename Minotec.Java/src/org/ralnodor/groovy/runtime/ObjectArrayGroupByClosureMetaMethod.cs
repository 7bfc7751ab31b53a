/*
 * Dispatches groupBy on an object array with a Closure argument, casting the receiver to object[]
 * and the first argument to Closure before delegating to DefaultGroovyMethods.groupBy.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ObjectArrayGroupByClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGroupByClosureMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.groupBy((object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The reassignment makes the Closure cast act on the coerced value; invoke, by
			// contrast, casts objarr[0] as supplied.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.groupBy((object[])obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
