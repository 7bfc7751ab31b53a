/*
 * Forwards metamethod calls to the DefaultGroovyMethods.getAt overload taking a bool array and an
 * ObjectRange. invoke passes the arguments as given, while doMethodInvoke coerces them first.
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

	public class BoolArrayGetAtObjectRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Hands all four values to the base class unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoolArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Only objarr[0] is read; a null there passes the cast and reaches getAt as a null
			// ObjectRange.
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
	}
}
