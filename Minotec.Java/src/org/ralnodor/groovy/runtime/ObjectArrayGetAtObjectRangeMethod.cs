/*
 * Routes GeneratedMetaMethod calls for an object array receiver with an ObjectRange argument to
 * the matching DefaultGroovyMethods.getAt overload, casting both values before the call.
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

	public class ObjectArrayGetAtObjectRangeMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// The base constructor receives all four values unchanged; nothing is stored here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGetAtObjectRangeMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion runs first so that the ObjectRange cast sees the coerced argument. Sealing
			// keeps subclasses from changing this order.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((object[])obj, (global::groovy.lang.ObjectRange)objarr[0]);
		}
	}
}
