/*
 * Wraps IOGroovyMethods.leftShift for a java.io.Writer receiver, passing objArr[0] as a plain
 * object and returning leftShift's result.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class WriterLeftShiftMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public WriterLeftShiftMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// Only the Writer cast can fail with InvalidCastException, because the argument is passed
		/// as object. An empty objArr throws IndexOutOfRangeException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.Writer) (object)((object)obj), (object)(objArr[0]));
		}
		
		/// <summary>
		/// The returned array replaces objArr, so leftShift receives the coerced first argument.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.Writer) (object)((object)obj), (object)(objArr[0]));
		}		
	}
}
