/*
 * Exposes getMetaPropertyValues as a meta method for any receiver, handing obj uncast to
 * DefaultGroovyMethods and returning its result unchanged.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ObjectGetMetaPropertyValuesMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectGetMetaPropertyValuesMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getMetaPropertyValues(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion of the argument array runs but its result is unused, as the target reads
			// only the receiver; both entry points then make the same call.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getMetaPropertyValues(obj);
		}
	}
}
