/*
 * Reads one line from a Reader receiver through IOGroovyMethods.readLine and returns it as object.
 * The arguments play no part.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ReaderReadLineMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ReaderReadLineMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// A receiver that is not a Reader throws InvalidCastException. objArr is never indexed, so
		/// it may be empty.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLine((global::java.io.Reader) (object)((object)obj));
		}
		
		/// <summary>
		/// The result of coerceArgumentsToClasses is not kept, since readLine needs only obj.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.readLine((global::java.io.Reader) (object)((object)obj));
		}		
	}
}
