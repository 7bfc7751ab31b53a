/*
 * Opens a reader over an InputStream receiver through the one-argument IOGroovyMethods.newReader.
 * NewReaderWithCharsetMethod covers the variant that takes a second argument.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewReaderFromInputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewReaderFromInputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// Only the receiver is passed on, so objArr may be empty. A receiver that is not an
		/// InputStream throws InvalidCastException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newReader((global::java.io.InputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// Coercion precedes the call as in the other wrappers, though the coerced array goes
		/// unread here.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newReader((global::java.io.InputStream) (object)((object)obj));
		}		
	}
}
