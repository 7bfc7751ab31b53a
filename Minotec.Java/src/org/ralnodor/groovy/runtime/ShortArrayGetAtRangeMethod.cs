/*
 * Makes the DefaultGroovyMethods.getAt overload for a short array and a general Range callable
 * through the GeneratedMetaMethod methods, with the receiver and the arguments supplied as untyped
 * objects.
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

	public class ShortArrayGetAtRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Stores nothing; the four values go straight to the base class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShortArrayGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((short[])obj, (global::groovy.lang.Range)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Without reassigning objarr, the Range cast would read the caller's original argument
			// and the coercion would be lost.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((short[])obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
