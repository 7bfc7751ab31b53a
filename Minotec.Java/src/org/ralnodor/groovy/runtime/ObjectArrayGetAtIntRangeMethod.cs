/*
 * Exposes the DefaultGroovyMethods.getAt overload for an object array and an IntRange as a
 * GeneratedMetaMethod. invoke uses the arguments as passed, and doMethodInvoke coerces them first.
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

	public class ObjectArrayGetAtIntRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGetAtIntRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Reference-typed arrays such as string[] satisfy the object[] cast through
			// covariance, while value-type arrays fail it.
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.IntRange)objarr[0]);
		}
	}
}
