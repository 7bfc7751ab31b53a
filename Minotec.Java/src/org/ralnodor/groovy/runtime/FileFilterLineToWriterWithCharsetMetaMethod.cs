/*
 * Binds the four-argument filterLine overload with a File receiver, a Writer, a string and a
 * Closure. Both entry points call it for its effect alone and return null. doMethodInvoke differs
 * from invoke only in coercing the argument array first.
 */
namespace org.ralnodor.groovy.runtime
{
	public class FileFilterLineToWriterWithCharsetMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Forwards all arguments to the base constructor unchanged.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileFilterLineToWriterWithCharsetMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Expects objarr in the order Writer, string, Closure. A null Writer or string passes its
		/// cast and reaches filterLine as null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (global::java.io.Writer)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
			return null;
		}

		/// <summary>
		/// Uses the array returned by coerceArgumentsToClasses, not the caller's, for the three
		/// casts.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.filterLine((global::java.io.File)obj, (global::java.io.Writer)objarr[0], (string)objarr[1], (global::groovy.lang.Closure)objarr[2]);
			return null;
		}

	}
}
