/*
 * Binds the filterLine overload that takes a File receiver, a java.io.Writer and a Closure. The
 * overload's result is dropped, so callers receive null from both entry points whatever filterLine
 * does.
 */
namespace org.ralnodor.groovy.runtime
{
	public class FileFilterLineToWriterMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileFilterLineToWriterMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Slot order matters: objarr[0] is cast to Writer and objarr[1] to Closure. Passing them
		/// swapped throws InvalidCastException.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}

		/// <summary>
		/// Coerces the array first, then makes the same call as invoke and returns null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (global::java.io.Writer)objarr[0], (global::groovy.lang.Closure)objarr[1]);
			return null;
		}

	}
}
