/*
 * Wraps DefaultGroovyMethods.abs on a java.lang.Long receiver as a GeneratedMetaMethod. The
 * constructor hands its four arguments to the base unchanged. Both invoke paths cast the receiver,
 * call abs and pass the result through DefaultTypeTransformation.box, and neither reads the
 * argument array.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class AbsLongMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public AbsLongMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// A receiver that is not a java.lang.Long throws InvalidCastException here, while a
			// null receiver passes the cast and reaches abs.
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.abs((global::java.lang.Long)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced array is discarded because abs takes only the receiver.
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.abs((global::java.lang.Long)obj));
		}
	}
}
