/*
 * Binds IOGroovyMethods.readLines to an InputStream receiver and returns its result as object. The
 * receiver is the only input.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class InputStreamReadLinesMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public InputStreamReadLinesMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// A receiver that is not an InputStream throws InvalidCastException here, before readLines
		/// is reached.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLines((global::java.io.InputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// Coercion runs first, but its returned array is discarded, since readLines takes nothing
		/// from objArr.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLines((global::java.io.InputStream) (object)((object)obj));
		}		
	}
}
