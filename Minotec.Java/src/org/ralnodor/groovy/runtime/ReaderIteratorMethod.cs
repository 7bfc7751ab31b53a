/*
 * Gives a Reader receiver to IOGroovyMethods.iterator and returns the resulting iterator as
 * object. No arguments are used.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ReaderIteratorMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ReaderIteratorMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// A receiver that is not a java.io.Reader throws InvalidCastException. objArr may be
		/// empty, because it is never indexed.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.Reader) (object)((object)obj));
		}
		
		/// <summary>
		/// The coerced array is discarded, because iterator takes only obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.Reader) (object)((object)obj));
		}		
	}
}
