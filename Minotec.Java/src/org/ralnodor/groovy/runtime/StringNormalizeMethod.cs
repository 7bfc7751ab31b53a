/*
 * Wraps the argument-free StringGroovyMethods.normalize for a string receiver, returning its
 * result as is. Because no argument is read, the only difference between the entry points is
 * doMethodInvoke's call to coerceArgumentsToClasses, whose return value is ignored.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class StringNormalizeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StringNormalizeMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.normalize((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.normalize((string)obj);
		}
	}
}
