/*
 * Binds stripMargin on a CharSequence receiver with a CharSequence argument. Both the receiver and
 * objarr[0] go through CharSequence.Cast. The stripMargin result is returned without a ToObject
 * step, unlike the char and no-argument CharSequence variants. doMethodInvoke casts the coerced
 * argument, while invoke casts the one it was given.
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
	public class StripMarginCharSequenceCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripMarginCharSequenceCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// Only the first argument is used; an empty objarr throws at this index.
			java.lang.CharSequence charSequence2 = java.lang.CharSequence.Cast(objarr[0]);
			return StringGroovyMethods.stripMargin(charSequence, charSequence2);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			java.lang.CharSequence charSequence2 = java.lang.CharSequence.Cast(objarr[0]);
			return StringGroovyMethods.stripMargin(charSequence, charSequence2);
		}
	}
}
