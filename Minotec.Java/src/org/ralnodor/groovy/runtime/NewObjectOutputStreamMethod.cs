/*
 * Wraps an OutputStream receiver with IOGroovyMethods.newObjectOutputStream and returns the new
 * stream as object. objArr is not consulted.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewObjectOutputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewObjectOutputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// The cast to java.io.OutputStream is the only check made here. A receiver of another type
		/// fails with InvalidCastException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectOutputStream((global::java.io.OutputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// The coercion result is kept in objArr but never indexed, since the call needs only obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectOutputStream((global::java.io.OutputStream) (object)((object)obj));
		}		
	}
}
