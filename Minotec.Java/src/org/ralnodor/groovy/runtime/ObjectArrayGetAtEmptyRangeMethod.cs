/*
 * Adapts the DefaultGroovyMethods.getAt overload for an object array and an EmptyRange to the
 * GeneratedMetaMethod calls. It keeps no state, and each call casts its inputs and forwards them.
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

	public class ObjectArrayGetAtEmptyRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGetAtEmptyRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The EmptyRange cast selects this overload. A range of any other class in objarr[0]
			// throws InvalidCastException, and a missing first element throws
			// IndexOutOfRangeException.
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.EmptyRange)objarr[0]);
		}
	}
}
