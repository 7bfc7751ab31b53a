/*
 * Lets the runtime call the DefaultGroovyMethods.getAt overload for an int array and a general
 * Range through the GeneratedMetaMethod methods, with the receiver and arguments typed only as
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

	public class IntArrayGetAtRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Like every member here, it is marked NoInlining, so the JIT keeps it as a separate call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntArrayGetAtRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.Range)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the one passed in before the Range cast reads its first
			// element.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.Range)objarr[0]);
		}
	}
}
