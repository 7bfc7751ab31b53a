/*
 * Wraps the DefaultGroovyMethods.getAt overload for a float array indexed by a
 * java.util.Collection, so the runtime can call it as a GeneratedMetaMethod with untyped
 * arguments. Nothing is cached between calls.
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

	public class FloatArrayGetAtCollectionMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Stores nothing itself; all four values go to the base class.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatArrayGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((float[])obj, (java.util.Collection)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassigning objarr matters: casting the original array here would skip the coercion
			// that doMethodInvoke adds over invoke.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((float[])obj, (java.util.Collection)objarr[0]);
		}
	}
}
