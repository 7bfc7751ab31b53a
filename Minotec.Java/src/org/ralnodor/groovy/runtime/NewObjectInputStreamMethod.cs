/*
 * Builds an object input stream from an InputStream receiver through the one-argument
 * IOGroovyMethods.newObjectInputStream. Only obj feeds the call.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewObjectInputStreamMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public NewObjectInputStreamMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectInputStream((global::java.io.InputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// The coerced array is stored back into objArr, but no element is read. The result
		/// therefore matches invoke, except for what coerceArgumentsToClasses itself does or
		/// throws.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectInputStream((global::java.io.InputStream) (object)((object)obj));
		}		
	}
}
