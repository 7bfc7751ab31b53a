/*
 * Passes a byte array from objArr[0] to IOGroovyMethods.leftShift on an OutputStream receiver and
 * returns leftShift's result.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class OutputStreamLeftShiftBytesMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public OutputStreamLeftShiftBytesMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// The byte[] cast binds the byte-array overload of leftShift. An argument of an
			// unrelated type, such as a string, throws InvalidCastException, and an empty objArr
			// throws IndexOutOfRangeException.
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (byte[])(objArr[0]));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// The byte[] cast below reads the coerced element rather than the caller's raw
			// argument.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (byte[])(objArr[0]));
		}		
	}
}
