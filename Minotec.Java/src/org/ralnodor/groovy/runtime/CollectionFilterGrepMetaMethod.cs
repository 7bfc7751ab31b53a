/*
 * Dispatches grep on a Collection with one filter argument: the receiver is cast to Collection and
 * the first element of the argument array is passed through untyped as the filter.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class CollectionFilterGrepMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionFilterGrepMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke uses objarr[0] as given, so the caller must supply at least one element; an
			// empty array throws.
			return DefaultGroovyMethods.grep((global::java.util.Collection)obj, objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Unlike the no-argument wrappers, the coerced array is assigned back, so grep
			// receives the converted filter value.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.grep((global::java.util.Collection)obj, objarr[0]);
		}
	}
}
