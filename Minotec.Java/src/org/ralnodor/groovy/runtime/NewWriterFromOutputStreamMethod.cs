/*
 * Creates a writer over an OutputStream receiver through the one-argument
 * IOGroovyMethods.newWriter. NewWriterWithCharsetMethod handles the form with a second argument.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewWriterFromOutputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewWriterFromOutputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// The receiver is the only input. A receiver that is not an OutputStream throws
		/// InvalidCastException, and objArr may be empty.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newWriter((global::java.io.OutputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// Coercion runs first and its array is kept, though newWriter below uses only obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newWriter((global::java.io.OutputStream) (object)((object)obj));
		}		
	}
}
