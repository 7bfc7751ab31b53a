/*
 * Compares two Numbers during dispatch. The receiver and argument 0 are cast to java.lang.Number.
 * DefaultGroovyMethods.compareTo produces an int, and box wraps it. doMethodInvoke coerces only
 * the one argument, and isValidMethod limits matching to the first argument's class.
 */
using IKVM.Attributes;
using System.Runtime.CompilerServices;

namespace org.ralnodor.groovy.runtime
{
	[Modifiers(Modifiers.Public)]
	public class NumberCompareToMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public NumberCompareToMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.compareTo((global::java.lang.Number)obj, (global::java.lang.Number)objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Only argument 0 is coerced, using the first declared parameter type, instead of the
			// whole array being coerced.
			return global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.box(DefaultGroovyMethods.compareTo((global::java.lang.Number)obj, (global::java.lang.Number)this.getParameterTypes()[0].coerceArgument(objarr[0])));
		}

		/// <summary>
		/// A null class array counts as valid. Otherwise only the first entry is checked against
		/// the first parameter type, and any later entries are ignored.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool isValidMethod(global::java.lang.Class[] carr)
		{
			return carr == null || this.getParameterTypes()[0].isAssignableFrom(carr[0]);
		}
	}
}
