/*
 * Connects the DefaultGroovyMethods.getAt overload for a short array and an ObjectRange to the
 * GeneratedMetaMethod calls. The class is stateless, and its two entry points differ only in
 * whether arguments are coerced first.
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

	public class ShortArrayGetAtObjectRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ShortArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// The ObjectRange cast binds this overload at compile time. A null first argument
			// passes the cast, while an IntRange does not.
			return (object) DefaultGroovyMethods.getAt((short[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((short[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
	}
}
