/*
 * Adapts div with a Number receiver and a Character divisor, casting both and returning the result
 * of DefaultGroovyMethods.div.
 */
using System.Runtime.CompilerServices;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class NumberByCharacterDivideMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumberByCharacterDivideMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.div((Number) obj, (Character) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The argument array is coerced first, so the Character cast applies to the coerced
			// first element rather than the caller's original one.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.div((Number) obj, (Character) objarr[0]);
		}

	}

}
