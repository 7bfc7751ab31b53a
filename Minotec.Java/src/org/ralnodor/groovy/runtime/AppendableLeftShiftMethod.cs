/*
 * Wraps IOGroovyMethods.leftShift for a java.lang.Appendable receiver as a GeneratedMetaMethod.
 * Both call paths cast obj to Appendable, pass objArr[0] through as a plain object, and return
 * whatever leftShift returns.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class AppendableLeftShiftMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public AppendableLeftShiftMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.lang.Appendable) (object)((object)obj), (object)(objArr[0]));
		}
		
		/// <summary>
		/// Unlike invoke, the arguments first pass through the base coerceArgumentsToClasses, and
		/// the returned array replaces objArr. An empty array still throws IndexOutOfRangeException
		/// at objArr[0].
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.lang.Appendable) (object)((object)obj), (object)(objArr[0]));
		}		
	}
}
