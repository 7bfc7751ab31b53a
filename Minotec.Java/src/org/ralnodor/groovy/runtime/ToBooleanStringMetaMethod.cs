/*
 * Binds the no-argument toBoolean for a string receiver and returns its result as object.
 * doMethodInvoke calls coerceArgumentsToClasses without keeping the returned array, and nothing
 * after that call reads an argument.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToBooleanStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBooleanStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Unlike containsAll, there is no explicit box call here; the result reaches the
			// object return as is.
			return StringGroovyMethods.toBoolean((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.toBoolean((string)obj);
		}
	}
}
