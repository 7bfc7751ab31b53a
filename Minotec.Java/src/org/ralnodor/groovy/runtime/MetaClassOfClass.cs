/*
 * Binds DefaultGroovyMethods.metaClass for a java.lang.Class receiver and a groovy.lang.Closure
 * from objarr[0]. doMethodInvoke swaps objarr for the coerced array before the Closure cast, and
 * invoke uses the raw argument.
 */
using System;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	public class MetaClassOfClass:org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public MetaClassOfClass(System.String str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr):base(str, cc, c, carr)
		{
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override System.Object invoke(System.Object obj, System.Object[] objarr)
		{
			// The Class cast selects this overload over the Object one. A receiver that is an
			// ordinary instance, not a Class, throws InvalidCastException here.
			return DefaultGroovyMethods.metaClass((global::java.lang.Class) obj, (global::groovy.lang.Closure) objarr[0]);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override System.Object doMethodInvoke(System.Object obj, System.Object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.metaClass((global::java.lang.Class) obj, (global::groovy.lang.Closure) objarr[0]);
		}
	}
}
