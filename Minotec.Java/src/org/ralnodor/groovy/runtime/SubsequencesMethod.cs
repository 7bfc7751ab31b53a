using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class SubsequencesMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public SubsequencesMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a List throws InvalidCastException before subsequences runs;
			// null passes the cast and reaches subsequences as null.
			return DefaultGroovyMethods.subsequences((java.util.List)obj);
		}

		[System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.subsequences((java.util.List)obj);
		}
	}
}
