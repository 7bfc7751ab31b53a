/*
 * Runs DefaultGroovyMethods.asBoolean on a java.lang.Boolean receiver as a GeneratedMetaMethod.
 * The primitive result passes through DefaultTypeTransformation.box so it can be returned as an
 * object.
 */
using System;
using System.Runtime.CompilerServices;

using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;
using IKVM.Attributes;
using IKVM.Runtime;
using groovy.lang;
using java.lang;
using java.util;

namespace org.ralnodor.groovy.runtime
{
	[IKVM.Attributes.SourceFile(null)]
	[IKVM.Attributes.Modifiers(IKVM.Attributes.Modifiers.Public)]

	public class BooleanAsBooleanMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BooleanAsBooleanMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The receiver is the only input here and objarr is never read. A receiver that is not
			// a java.lang.Boolean fails the cast with InvalidCastException.
			return (object) org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((java.lang.Boolean)obj));
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return (object) org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((java.lang.Boolean)obj));
		}
	}
}
