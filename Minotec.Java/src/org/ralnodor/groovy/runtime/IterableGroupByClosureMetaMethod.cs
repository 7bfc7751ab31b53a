/*
 * Dispatches groupBy on an Iterable with a Closure argument; the receiver is cast to Iterable and
 * the first argument to Closure before DefaultGroovyMethods.groupBy is called.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class IterableGroupByClosureMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IterableGroupByClosureMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces objarr so the Closure cast applies to the converted
			// value; a first argument that is neither null nor a Closure makes the cast throw.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.groupBy((global::java.lang.Iterable)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
