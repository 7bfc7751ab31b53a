/*
 * Selects the java.io.Writer overload of IOGroovyMethods.newPrintWriter for a Writer receiver and
 * returns the new writer as object.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewPrintWriterFromWriterMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewPrintWriterFromWriterMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// An obj that is not a Writer throws InvalidCastException. No argument from objArr is
		/// read, so an empty array is fine.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newPrintWriter((global::java.io.Writer) (object)((object)obj));
		}
		
		/// <summary>
		/// The coerced array replaces objArr, but nothing below indexes it.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newPrintWriter((global::java.io.Writer) (object)((object)obj));
		}		
	}
}
