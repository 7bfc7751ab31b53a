/*
 * Runs DefaultGroovyMethods.getAt on a bool array with a java.util.Collection argument through the
 * GeneratedMetaMethod interface. It casts the receiver and the first argument before forwarding
 * them, and keeps no state of its own.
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

	public class BoolArrayGetAtCollectionMethod
		: org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BoolArrayGetAtCollectionMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) :
			base(str, cc, c, carr)
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (java.util.Collection)objarr[0]);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is replaced by the coerced array, so the cast below sees the coerced first
			// argument; any later elements are never read.
			objarr = coerceArgumentsToClasses(objarr);
			return (object) DefaultGroovyMethods.getAt((bool[])obj, (java.util.Collection)objarr[0]);
		}
	}
}
