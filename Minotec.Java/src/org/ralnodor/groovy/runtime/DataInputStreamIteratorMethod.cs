/*
 * Routes a DataInputStream receiver to IOGroovyMethods.iterator and returns its result. No
 * argument is read, so both paths pass only obj, cast to DataInputStream.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class DataInputStreamIteratorMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public DataInputStreamIteratorMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.DataInputStream) (object)((object)obj));
		}
		
		/// <summary>
		/// The coerced array is not assigned back, since objArr is never read afterward. The
		/// outcome matches invoke apart from anything this call throws.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.iterator((global::java.io.DataInputStream) (object)((object)obj));
		}		
	}
}
