/*
 * Binds stripIndent for a string receiver with an int argument. The receiver is cast straight to
 * string, so a receiver of another type throws InvalidCastException, and objarr[0] is unboxed with
 * intUnbox. The string result needs no ToObject step. doMethodInvoke reads the argument from the
 * coerced array instead of the raw one.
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
	public class StripIndentStringIntMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripIndentStringIntMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.stripIndent((string)obj, DefaultTypeTransformation.intUnbox((object)objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.stripIndent((string)obj, DefaultTypeTransformation.intUnbox((object)objarr[0]));
		}
	}
}
