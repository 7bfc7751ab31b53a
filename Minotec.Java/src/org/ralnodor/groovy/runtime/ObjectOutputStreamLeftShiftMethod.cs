/*
 * Forwards objArr[0] to IOGroovyMethods.leftShift on an ObjectOutputStream receiver. Unlike the
 * other leftShift wrappers here, both paths return null instead of the call's result.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ObjectOutputStreamLeftShiftMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ObjectOutputStreamLeftShiftMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// The ObjectOutputStream cast picks this leftShift overload over the OutputStream
			// ones. The argument goes through as a plain object.
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.ObjectOutputStream) (object)((object)obj), (object)(objArr[0]));
			// Any result of leftShift is not passed on, so a caller sees null whenever the call
			// returns normally.
			return null;
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.leftShift((global::java.io.ObjectOutputStream) (object)((object)obj), (object)(objArr[0]));
			return null;
		}		
	}
}
