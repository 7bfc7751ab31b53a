/*
 * Calls IOGroovyMethods.leftShift with an OutputStream receiver and an InputStream argument from
 * objArr[0], and returns its result.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class OutputStreamLeftShiftInputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public OutputStreamLeftShiftInputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// The InputStream cast is what binds this overload rather than the (OutputStream,
			// object) one used by OutputStreamLeftShiftObjectMethod. An argument that is not an
			// InputStream throws InvalidCastException.
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (global::java.io.InputStream) (object)(objArr[0]));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// The InputStream cast below reads the coerced element, so the reassignment must
			// precede it.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (global::java.io.InputStream) (object)(objArr[0]));
		}		
	}
}
