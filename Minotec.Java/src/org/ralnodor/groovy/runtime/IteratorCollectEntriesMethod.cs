/*
 * Applies DefaultGroovyMethods.collectEntries to a java.util.Iterator receiver with no other
 * argument. invoke and doMethodInvoke differ only in the coercion call that doMethodInvoke makes
 * first.
 */
namespace org.ralnodor.groovy.runtime
{
	#pragma warning disable 1591
	
	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class IteratorCollectEntriesMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		public IteratorCollectEntriesMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// obj must be a java.util.Iterator or null, or the cast throws. objArr may be empty,
			// because it is never indexed.
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((global::java.util.Iterator) (object)((object)obj));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((global::java.util.Iterator) (object)((object)obj));
		}
	}	
}
