/*
 * Exposes DefaultGroovyMethods.head for an object array receiver as a GeneratedMetaMethod. Neither
 * path reads the argument array. doMethodInvoke runs coercion on it and then calls head on the
 * cast receiver.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class HeadArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HeadArrayMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Array covariance lets a String[] receiver through the Object[] cast, while an int[]
			// receiver throws InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.head((global::System.Object[])obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced result is not kept, since head uses only the receiver.
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.head((global::System.Object[])obj);
		}
	}
}
