/*
 * Exposes DefaultGroovyMethods.and for two java.lang.Number values as a meta method. Unlike the
 * sibling meta methods, doMethodInvoke coerces only its single argument through the first
 * parameter type's coerceArgument instead of the whole array. isValidMethod adds a check on the
 * first argument class.
 */
namespace org.ralnodor.groovy.runtime
{
	public class NumberAndMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public NumberAndMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Casts both operands directly with no coercion. A non-Number argument throws
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((global::java.lang.Number)obj, (global::java.lang.Number)objarr[0]);
		}

		/// <summary>
		/// getParameterTypes()[0] drives the coercion of objarr[0], while the receiver is cast
		/// without any coercion.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((global::java.lang.Number)obj, (global::java.lang.Number)getParameterTypes()[0].coerceArgument(objarr[0]));
		}

		/// <summary>
		/// A null carr returns true without any check. Otherwise only carr[0] is tested against the
		/// first parameter type, so a non-null carr must hold at least one element.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool isValidMethod(global::java.lang.Class[] carr)
		{
			return carr == null || getParameterTypes()[0].isAssignableFrom(carr[0]);
		}

	}
}
