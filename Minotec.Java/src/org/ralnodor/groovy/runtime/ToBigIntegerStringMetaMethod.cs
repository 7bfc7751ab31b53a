/*
 * Binds the no-argument toBigInteger for a string receiver cast directly to string. doMethodInvoke
 * calls coerceArgumentsToClasses but ignores what it returns, since only the receiver is read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class ToBigIntegerStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ToBigIntegerStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke never reads objarr, so its length does not matter here.
			return StringGroovyMethods.toBigInteger((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.toBigInteger((string)obj);
		}
	}
}
