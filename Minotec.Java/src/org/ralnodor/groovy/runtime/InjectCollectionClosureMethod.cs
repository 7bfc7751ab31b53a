/*
 * Exposes DefaultGroovyMethods.inject for a java.util.Collection receiver and one
 * groovy.lang.Closure argument as a GeneratedMetaMethod. This is the form without an initial
 * value. Together, the Collection receiver cast and the Closure cast on objarr[0] choose the
 * two-argument Collection overload.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class InjectCollectionClosureMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public InjectCollectionClosureMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Any receiver implementing java.util.Collection passes the cast, and other receivers
			// throw InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// objarr is reassigned so that the Closure cast and inject read the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.inject((global::java.util.Collection)obj, (global::groovy.lang.Closure)objarr[0]);
		}
	}
}
