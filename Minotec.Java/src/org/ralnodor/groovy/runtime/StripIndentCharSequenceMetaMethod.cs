/*
 * Binds the no-argument stripIndent on a CharSequence receiver and returns the CharSequence result
 * through ToObject. doMethodInvoke still calls coerceArgumentsToClasses but keeps nothing from it,
 * because only the receiver is read; invoke skips that call.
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
	public class StripIndentCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripIndentCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// ToObject turns the CharSequence result into a plain object reference for the object
			// return type.
			return StringGroovyMethods.stripIndent(charSequence).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			return StringGroovyMethods.stripIndent(charSequence).ToObject();
		}
	}
}
