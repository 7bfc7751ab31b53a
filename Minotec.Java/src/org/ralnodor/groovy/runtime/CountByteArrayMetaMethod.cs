/*
 * Wraps DefaultGroovyMethods.count over a byte array as a meta method. The receiver is cast to
 * byte[] and the first argument is passed on uncast as the value to count. The result is returned
 * as count gives it, with no box step here. doMethodInvoke differs from invoke only by replacing
 * the arguments with the coerced array first.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class CountByteArrayMetaMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CountByteArrayMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.count((byte[])obj, (object)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.count((byte[])obj, (object)objarr[0]);
		}
	}
}
