/*
 * Exposes getMetaClass for a Class receiver as a meta method: both entry points cast the receiver
 * to Class and return the meta class that DefaultGroovyMethods.getMetaClass yields.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ClassGetMetaClassMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClassGetMetaClassMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getMetaClass((Class)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The argument array is coerced but then ignored, since the target reads only the
			// receiver; a receiver that is not a Class makes the cast throw.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getMetaClass((Class)obj);
		}
	}
}
