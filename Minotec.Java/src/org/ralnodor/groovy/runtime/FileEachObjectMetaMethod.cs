/*
 * Adapts ResourceGroovyMethods.eachObject, which takes a java.io.File receiver and one Closure, to
 * the receiver-plus-array calling shape. The helper's result is not passed on: both entry points
 * return null once it finishes.
 */
namespace org.ralnodor.groovy.runtime
{
	public class FileEachObjectMetaMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		/// <summary>
		/// Passes every argument straight to the base constructor and keeps no state.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FileEachObjectMetaMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		/// <summary>
		/// Reads only objarr[0], so any extra slots are ignored, and an empty array throws before
		/// eachObject runs.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.eachObject((global::java.io.File)obj, (global::groovy.lang.Closure)objarr[0]);
			return null;
		}

		/// <summary>
		/// Casts and calls the same way as invoke, but only after the array is coerced.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.ResourceGroovyMethods.eachObject((global::java.io.File)obj, (global::groovy.lang.Closure)objarr[0]);
			return null;
		}

	}
}
