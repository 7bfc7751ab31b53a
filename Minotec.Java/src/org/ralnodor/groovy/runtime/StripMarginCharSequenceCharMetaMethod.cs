/*
 * Binds stripMargin on a CharSequence receiver with a char argument. charUnbox converts objarr[0]
 * to a char, and ToObject turns the CharSequence result into a plain object. doMethodInvoke
 * differs from invoke only by reading objarr[0] from the coerced array.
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
	public class StripMarginCharSequenceCharMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripMarginCharSequenceCharMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			char c = DefaultTypeTransformation.charUnbox((object)objarr[0]);
			return StringGroovyMethods.stripMargin(charSequence, c).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// Here charUnbox sees the value returned by coerceArgumentsToClasses; in invoke the
			// raw argument goes straight to charUnbox.
			char c = DefaultTypeTransformation.charUnbox((object)objarr[0]);
			return StringGroovyMethods.stripMargin(charSequence, c).ToObject();
		}
	}
}
