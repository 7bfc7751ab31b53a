/*
 * Binds stripMargin for a string receiver with a char argument. The receiver is cast directly to
 * string, objarr[0] is turned into a char by charUnbox, and the string result is returned as is.
 * doMethodInvoke runs the arguments through coerceArgumentsToClasses and unboxes from the returned
 * array.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripMarginStringCharMetaMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StripMarginStringCharMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return StringGroovyMethods.stripMargin((string)obj, DefaultTypeTransformation.charUnbox((object)objarr[0]));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			// Arguments are evaluated left to right, so a failing receiver cast throws before
			// charUnbox runs.
			return StringGroovyMethods.stripMargin((string)obj, DefaultTypeTransformation.charUnbox((object)objarr[0]));
		}
	}
}
