/*
 * Reads all lines from a Reader receiver through IOGroovyMethods.readLines and returns the
 * collection as object. objArr is ignored.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ReaderReadLinesMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ReaderReadLinesMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// The Reader cast is the only check: a mismatched receiver throws InvalidCastException
		/// before any reading happens.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLines((global::java.io.Reader) (object)((object)obj));
		}
		
		/// <summary>
		/// The coerced array is dropped, as readLines below uses only obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLines((global::java.io.Reader) (object)((object)obj));
		}		
	}
}
