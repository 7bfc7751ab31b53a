/*
 * Presents the DefaultGroovyMethods.getAt overload for an int array and an IntRange as a
 * GeneratedMetaMethod. Each call casts the receiver and the first argument, then returns whatever
 * getAt produces.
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

	public class IntArrayGetAtIntRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntArrayGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Sealed, so a subclass may replace invoke but not this coerce-then-call path. The
			// cast reads the first element of the coerced array.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
	}
}
