/*
 * Binds stripIndent on a CharSequence receiver with an int argument. Both entry points cast the
 * receiver with CharSequence.Cast, unbox objarr[0] with intUnbox, and pass the CharSequence result
 * through ToObject to return a plain object. doMethodInvoke replaces objarr with the array from
 * coerceArgumentsToClasses before reading it, so the unboxing sees the coerced value rather than
 * the raw one.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripIndentCharSequenceIntMetaMethod : GeneratedMetaMethod
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public StripIndentCharSequenceIntMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// objarr[0] must hold a value intUnbox can turn into an int; an empty objarr throws at
			// this index.
			int num = DefaultTypeTransformation.intUnbox((object)objarr[0]);
			return StringGroovyMethods.stripIndent(charSequence, num).ToObject();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			int num = DefaultTypeTransformation.intUnbox((object)objarr[0]);
			return StringGroovyMethods.stripIndent(charSequence, num).ToObject();
		}
	}
}
