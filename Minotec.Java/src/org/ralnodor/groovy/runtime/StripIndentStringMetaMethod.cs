/*
 * Binds the no-argument stripIndent for a string receiver and returns its result directly.
 * doMethodInvoke calls coerceArgumentsToClasses without keeping the result because only the
 * receiver is read; invoke casts and calls at once.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripIndentStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripIndentStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.stripIndent((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			// A null receiver passes the string cast and reaches stripIndent as null.
			return StringGroovyMethods.stripIndent((string)obj);
		}
	}
}
