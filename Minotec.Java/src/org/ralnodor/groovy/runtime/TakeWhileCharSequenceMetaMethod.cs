/*
 * Binds takeWhile on a CharSequence receiver with a closure argument. objarr[0] is cast directly
 * to groovy.lang.Closure, so an argument of another type throws InvalidCastException while null
 * passes through. The CharSequence result is returned through ToObject. doMethodInvoke casts from
 * the coerced array instead of the raw one.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class TakeWhileCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TakeWhileCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			global::groovy.lang.Closure closure = (global::groovy.lang.Closure)objarr[0];
			return StringGroovyMethods.takeWhile(charSequence, closure).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// This cast runs after coercion, so it sees whatever coerceArgumentsToClasses returned
			// for the first slot.
			global::groovy.lang.Closure closure = (global::groovy.lang.Closure)objarr[0];
			return StringGroovyMethods.takeWhile(charSequence, closure).ToObject();
		}
	}
}
