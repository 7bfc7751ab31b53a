/*
 * Gives a Number its Groovy truth value through meta method dispatch: the receiver is cast to
 * Number, asBoolean returns a primitive bool, and DefaultTypeTransformation.box converts that to
 * an object for the return.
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
	public class NumberAsBooleanMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumberAsBooleanMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((Number)obj));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The argument array is coerced and dropped, since asBoolean reads only the number.
			coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.asBoolean((Number)obj));
		}
	}
}
