/*
 * Wraps downto for a BigDecimal receiver as a meta-method. Both entry points cast the receiver to
 * BigDecimal, the first argument to Number as the bound and the second to Closure, then call
 * DefaultGroovyMethods.downto and return null.
 */
using System.Runtime.CompilerServices;
using global::groovy.lang;
using global::java.lang;
using global::java.math;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class BigDecimalDownToMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public BigDecimalDownToMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			DefaultGroovyMethods.downto((BigDecimal) obj, (Number) objarr[0], (Closure) objarr[1]);
			// Null is returned on every call, so callers get no value from downto through this
			// method.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = this.coerceArgumentsToClasses(objarr);
			DefaultGroovyMethods.downto((BigDecimal) obj, (Number) objarr[0], (Closure) objarr[1]);
			return null;
		}

	}

}
