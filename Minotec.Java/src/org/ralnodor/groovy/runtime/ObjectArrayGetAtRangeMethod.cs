/*
 * Lets dynamic dispatch call the DefaultGroovyMethods.getAt overload for an object array and a
 * general Range through the GeneratedMetaMethod interface, with the receiver and the arguments
 * typed as object.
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

	public class ObjectArrayGetAtRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read. An argument that is not a Range, or a receiver that is not a
			// reference-type array, throws InvalidCastException here.
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.Range)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
