/*
 * Exposes DefaultGroovyMethods.asBoolean for a java.util.Iterator receiver as a
 * GeneratedMetaMethod, as the Iterator counterpart of EnumerationAsBooleanMethod. Both paths cast
 * the receiver, call asBoolean and return the result passed through DefaultTypeTransformation.box.
 * Neither path indexes the argument array.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IteratorAsBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorAsBooleanMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Any receiver implementing java.util.Iterator passes the cast, and others throw
			// InvalidCastException.
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean((global::java.util.Iterator)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced array is not kept, since asBoolean reads only the receiver.
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean((global::java.util.Iterator)obj));
		}
	}
}
