/*
 * Exposes DefaultGroovyMethods.head for a java.util.List receiver as a GeneratedMetaMethod, as the
 * List counterpart of HeadArrayMethod. The argument array is ignored apart from the coercion call
 * in doMethodInvoke, whose result is dropped.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class HeadListMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HeadListMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Any receiver implementing java.util.List passes the cast, and other receivers throw
			// InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.head((global::java.util.List)obj);
		}

		/// <summary>
		/// Because it is sealed, this coercing path cannot be replaced in subclasses, though invoke
		/// still can.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.head((global::java.util.List)obj);
		}
	}
}
