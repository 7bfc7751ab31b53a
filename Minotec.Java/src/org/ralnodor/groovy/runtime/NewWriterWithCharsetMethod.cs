/*
 * Calls the two-argument IOGroovyMethods.newWriter, pairing an OutputStream receiver with a string
 * taken from objArr[0], and returns the resulting writer.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewWriterWithCharsetMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewWriterWithCharsetMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// An empty objArr throws IndexOutOfRangeException. A first element that is neither a
		/// string nor null throws InvalidCastException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newWriter((global::java.io.OutputStream) (object)((object)obj), (string)(objArr[0]));
		}
		
		/// <summary>
		/// Assigning the coerced array back means the string cast below sees the converted element,
		/// not the raw one.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newWriter((global::java.io.OutputStream) (object)((object)obj), (string)(objArr[0]));
		}		
	}
}
