/*
 * Lets a Collection be tested for Groovy truth through meta method dispatch: the receiver is cast
 * to Collection, asBoolean gives a primitive bool, and DefaultTypeTransformation.box turns it into
 * an object so it fits the object return type.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class CollectionAsBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public CollectionAsBooleanMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// No element of objarr is read, so an empty argument array works here.
			return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((global::java.util.Collection)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((global::java.util.Collection)obj));
		}
	}
}
