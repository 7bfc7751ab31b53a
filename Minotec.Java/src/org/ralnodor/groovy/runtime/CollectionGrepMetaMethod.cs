/*
 * Dispatches the argument-free grep overload for a Collection receiver and returns whatever
 * DefaultGroovyMethods.grep builds from the cast receiver.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class CollectionGrepMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionGrepMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.grep((global::java.util.Collection)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced arguments go unused because this grep overload takes only the
			// collection; invoke and doMethodInvoke differ only in this call.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.grep((global::java.util.Collection)obj);
		}
	}
}
