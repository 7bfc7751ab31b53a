/*
 * Provides getMetaClass for receivers typed as GroovyObject; the GroovyObject cast picks that
 * getMetaClass overload rather than the Class or plain object ones.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class GroovyObjectGetMetaClassMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroovyObjectGetMetaClassMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getMetaClass((global::groovy.lang.GroovyObject)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Arguments are coerced and discarded; only the receiver reaches getMetaClass, and a
			// receiver that does not implement GroovyObject fails the cast.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getMetaClass((global::groovy.lang.GroovyObject)obj);
		}
	}
}
