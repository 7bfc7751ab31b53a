/*
 * Exposes DefaultGroovyMethods.asBoolean for a java.util.Enumeration receiver as a
 * GeneratedMetaMethod. The constructor forwards its four arguments to the base unchanged. Both
 * invoke and doMethodInvoke cast the receiver, call asBoolean and turn its result into an object
 * through DefaultTypeTransformation.box, so both return a plain object.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class EnumerationAsBooleanMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public EnumerationAsBooleanMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The cast accepts any object implementing java.util.Enumeration, and any other
			// receiver throws InvalidCastException before asBoolean runs.
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean((global::java.util.Enumeration)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Coercion still runs, but its result is not kept because only the receiver feeds
			// asBoolean.
			coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(org.ralnodor.groovy.runtime.DefaultGroovyMethods.asBoolean((global::java.util.Enumeration)obj));
		}
	}
}
