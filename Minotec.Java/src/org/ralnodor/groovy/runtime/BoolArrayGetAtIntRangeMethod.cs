/*
 * Adapts the DefaultGroovyMethods.getAt overload for a bool array and an IntRange to the
 * GeneratedMetaMethod calls, so the runtime can invoke it with an untyped receiver and argument
 * array.
 */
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

	public class BoolArrayGetAtIntRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoolArrayGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The IntRange cast binds this overload at compile time. A first argument of another
			// class throws InvalidCastException here, and an empty objarr throws
			// IndexOutOfRangeException.
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
	}
}
