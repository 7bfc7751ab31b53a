/*
 * Hands an InputStream receiver to IOGroovyMethods.iterator and returns the result as object.
 * objArr carries nothing this class uses.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class InputStreamIteratorMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public InputStreamIteratorMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// A receiver that is not an InputStream throws InvalidCastException. objArr may be empty,
		/// because it is never indexed.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.InputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// The array returned by coerceArgumentsToClasses is dropped, because iterator sees only
		/// obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.InputStream) (object)((object)obj));
		}		
	}
}
