/*
 * Routes subscript access with a string key on a Collection to DefaultGroovyMethods.getAt, casting
 * the receiver to Collection and the first argument to string.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class CollectionStringGetAtMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionStringGetAtMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.getAt((global::java.util.Collection)obj, (string)objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Coercion happens before the string cast, so the converted argument is what gets
			// cast; a null first element passes as null, while a non-string one throws.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getAt((global::java.util.Collection)obj, (string)objarr[0]);
		}
	}
}
