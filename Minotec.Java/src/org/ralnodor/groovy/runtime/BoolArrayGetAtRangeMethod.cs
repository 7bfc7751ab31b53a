/*
 * Binds the DefaultGroovyMethods.getAt overload for a bool array and a Range to the
 * GeneratedMetaMethod contract, so reflective dispatch can call it with a receiver and an object
 * array.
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

	public class BoolArrayGetAtRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoolArrayGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.Range)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion must come before the casts: the reassigned objarr is what the Range cast
			// reads, so on this path the uncoerced argument never reaches getAt.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
