/*
 * Exposes getProperties for any receiver through meta method dispatch, passing obj uncast to
 * DefaultGroovyMethods.getProperties and returning what it gives.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ObjectGetPropertiesMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectGetPropertiesMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getProperties(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// doMethodInvoke coerces arguments first, yet no argument is read, so it ends in the
			// same call as invoke.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getProperties(obj);
		}
	}
}
