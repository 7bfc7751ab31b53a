/*
 * Binds ResourceGroovyMethods.leftShift for a java.io.File receiver and a byte array, and returns
 * the helper's result to the caller. Both entry points perform the same two casts.
 */
namespace org.ralnodor.groovy.runtime
{
	public class FileLeftShiftBytesMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileLeftShiftBytesMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// objarr[0] must be a byte[] or null. For example, an int array in that slot throws
		/// InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift((global::java.io.File)obj, (byte[])objarr[0]);
		}

		/// <summary>
		/// Coerces the arguments before the byte[] cast.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.leftShift((global::java.io.File)obj, (byte[])objarr[0]);
		}

	}
}
