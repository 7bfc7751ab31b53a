/*
 * Routes GeneratedMetaMethod calls to the DefaultGroovyMethods.getAt overload for an int array and
 * an ObjectRange. invoke forwards the raw argument, and doMethodInvoke forwards the coerced one.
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

	public class IntArrayGetAtObjectRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IntArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Casting to ObjectRange picks this getAt overload at compile time. An IntRange or
			// another Range class in objarr[0] fails the cast instead of choosing another
			// overload.
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((int[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
	}
}
