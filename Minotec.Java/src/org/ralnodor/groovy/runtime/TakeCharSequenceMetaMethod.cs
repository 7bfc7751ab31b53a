/*
 * Binds take on a CharSequence receiver with an int count. The receiver goes through
 * CharSequence.Cast, objarr[0] goes through intUnbox, and the CharSequence result goes through
 * ToObject so it can be returned as object. doMethodInvoke reads the count from the coerced array,
 * while invoke reads it as passed.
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
	public class TakeCharSequenceMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TakeCharSequenceMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			// The count must be a value intUnbox accepts; an empty objarr throws at this index.
			int num = DefaultTypeTransformation.intUnbox((object)objarr[0]);
			return StringGroovyMethods.take(charSequence, num).ToObject();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			java.lang.CharSequence charSequence = java.lang.CharSequence.Cast(obj);
			int num = DefaultTypeTransformation.intUnbox((object)objarr[0]);
			return StringGroovyMethods.take(charSequence, num).ToObject();
		}
	}
}
