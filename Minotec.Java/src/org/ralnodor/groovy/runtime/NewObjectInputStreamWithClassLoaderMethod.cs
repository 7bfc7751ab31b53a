/*
 * Calls the two-argument IOGroovyMethods.newObjectInputStream overload. It pairs an InputStream
 * receiver with a java.lang.ClassLoader taken from objArr[0]; NewObjectInputStreamMethod covers
 * the one-argument form.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class NewObjectInputStreamWithClassLoaderMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		public NewObjectInputStreamWithClassLoaderMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// objArr must hold at least one element: an empty array throws
			// IndexOutOfRangeException. A first element that is not a ClassLoader throws
			// InvalidCastException.
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectInputStream((global::java.io.InputStream) (object)((object)obj), (global::java.lang.ClassLoader) (object)(objArr[0]));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// The ClassLoader cast below reads the coerced array, so the coercion has to happen
			// before the indexing.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.newObjectInputStream((global::java.io.InputStream) (object)((object)obj), (global::java.lang.ClassLoader) (object)(objArr[0]));
		}		
	}
}
