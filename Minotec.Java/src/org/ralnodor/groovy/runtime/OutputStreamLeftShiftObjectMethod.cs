/*
 * Calls IOGroovyMethods.leftShift with an OutputStream receiver and objArr[0] typed only as
 * object, and returns its result. The sibling classes cover the byte-array and InputStream
 * overloads.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class OutputStreamLeftShiftObjectMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public OutputStreamLeftShiftObjectMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// Because the argument is cast to object, only the receiver cast can fail here. An empty
		/// objArr still throws IndexOutOfRangeException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (object)(objArr[0]));
		}
		
		/// <summary>
		/// The returned array replaces objArr, so leftShift receives the coerced value.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.OutputStream) (object)((object)obj), (object)(objArr[0]));
		}		
	}
}
