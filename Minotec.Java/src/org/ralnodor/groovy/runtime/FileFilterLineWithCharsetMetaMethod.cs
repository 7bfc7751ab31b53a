/*
 * Binds the filterLine overload taking a File receiver, a string and a Closure, and returns its
 * result unchanged. The string sits in slot 0 and the Closure in slot 1 on both entry points.
 */
namespace org.ralnodor.groovy.runtime
{
	public class FileFilterLineWithCharsetMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileFilterLineWithCharsetMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Casts the raw arguments. An array shorter than two entries throws
		/// IndexOutOfRangeException before filterLine is reached.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

		/// <summary>
		/// Identical to invoke except that objarr is first replaced by its coerced form.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (string)objarr[0], (global::groovy.lang.Closure)objarr[1]);
		}

	}
}
