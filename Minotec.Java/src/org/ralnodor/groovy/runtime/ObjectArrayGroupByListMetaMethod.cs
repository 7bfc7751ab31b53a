/*
 * Dispatches groupBy on an object array with a List argument; the List cast on objarr[0] picks
 * this overload over the Closure and array forms.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ObjectArrayGroupByListMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGroupByListMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.groupBy((object[])obj, (global::java.util.List)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces objarr, so the converted first argument must be a List or
			// null, or the cast throws.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.groupBy((object[])obj, (global::java.util.List)objarr[0]);
		}
	}
}
