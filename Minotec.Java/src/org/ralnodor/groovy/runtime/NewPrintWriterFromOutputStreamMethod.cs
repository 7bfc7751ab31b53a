/*
 * Selects the OutputStream overload of IOGroovyMethods.newPrintWriter by casting the receiver to
 * java.io.OutputStream. NewPrintWriterFromWriterMethod covers the Writer overload.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewPrintWriterFromOutputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewPrintWriterFromOutputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// The cast fixes at compile time which overload is bound. The runtime type of obj only
		/// decides whether the cast passes or throws.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newPrintWriter((global::java.io.OutputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// Coercion runs and its array is stored, though newPrintWriter below still receives only
		/// obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newPrintWriter((global::java.io.OutputStream) (object)((object)obj));
		}		
	}
}
