/*
 * Wraps DefaultGroovyMethods.contains for a float array receiver, passing the first argument
 * untyped and returning the result wrapped through DefaultTypeTransformation.box. The receiver is
 * cast directly, so anything other than a float[] throws InvalidCastException; doMethodInvoke
 * coerces the arguments first.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class FloatArrayContainsMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FloatArrayContainsMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((float[])obj, objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box(DefaultGroovyMethods.contains((float[])obj, objarr[0]));
		}
	}
}
