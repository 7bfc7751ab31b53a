/*
 * Forwards calls on a long array with an ObjectRange argument to the matching
 * DefaultGroovyMethods.getAt overload. The class is a stateless GeneratedMetaMethod whose two
 * entry points differ only in argument coercion.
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

	public class LongArrayGetAtObjectRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public LongArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The ObjectRange cast fixes which overload C# binds, so an IntRange argument throws
			// InvalidCastException here rather than being accepted.
			return (object) DefaultGroovyMethods.getAt((long[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((long[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
	}
}
