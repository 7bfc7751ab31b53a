/*
 * Binds stripMargin for a string receiver with a string argument. Both are cast with plain C#
 * casts, so a null argument passes through as null while a non-string one throws
 * InvalidCastException. doMethodInvoke casts from the array returned by coerceArgumentsToClasses.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripMarginStringStringMetaMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StripMarginStringStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.stripMargin((string)obj, (string)objarr[0]);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			// Uses the array returned by coerceArgumentsToClasses, not the caller's objarr.
			return StringGroovyMethods.stripMargin((string)obj, (string)objarr[0]);
		}
	}
}
