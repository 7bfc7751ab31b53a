/*
 * Answers whether a byte array contains a value. The receiver is cast to byte[] and argument 0 is
 * the value searched for. The boolean from DefaultGroovyMethods.contains is boxed so it fits the
 * object return type.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class ByteArrayContainsMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ByteArrayContainsMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((byte[])obj, objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The arguments are first replaced by their coerced forms. invoke skips this step and
			// casts the raw arguments as they were passed.
			objarr = this.coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.contains((byte[])obj, objarr[0]));
		}
	}
}
