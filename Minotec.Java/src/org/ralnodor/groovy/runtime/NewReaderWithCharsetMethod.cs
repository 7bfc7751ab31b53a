/*
 * Calls the two-argument IOGroovyMethods.newReader with the InputStream receiver and a string from
 * objArr[0]. The class name mentions a charset, but the code requires only a string.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewReaderWithCharsetMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewReaderWithCharsetMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// Needs at least one argument: an empty objArr throws IndexOutOfRangeException. A
			// non-string first element throws InvalidCastException.
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newReader((global::java.io.InputStream) (object)((object)obj), (string)(objArr[0]));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// The string cast below reads the coerced element, which is why the returned array
			// replaces objArr.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newReader((global::java.io.InputStream) (object)((object)obj), (string)(objArr[0]));
		}		
	}
}
