/*
 * Dispatches groupBy where both the receiver and the single argument are object arrays; each is
 * cast to object[] before DefaultGroovyMethods.groupBy is called.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ObjectArrayGroupByArrayMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ObjectArrayGroupByArrayMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.groupBy((object[])obj, (object[])objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// objarr is the argument list and objarr[0] the array argument: a call passing one
			// two-element array gives an objarr of length 1.
			objarr = coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.groupBy((object[])obj, (object[])objarr[0]);
		}
	}
}
