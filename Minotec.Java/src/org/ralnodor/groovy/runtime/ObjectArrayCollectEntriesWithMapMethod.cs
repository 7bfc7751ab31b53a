/*
 * Runs DefaultGroovyMethods.collectEntries over an object[] receiver, with a java.util.Map from
 * objArr[0]. ObjectArrayCollectEntriesWithClosureMethod is the Closure counterpart.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ObjectArrayCollectEntriesWithMapMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{

		public ObjectArrayCollectEntriesWithMapMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// The Map cast binds the Map overload at compile time. A first argument of another type
		/// throws InvalidCastException, and an empty objArr throws IndexOutOfRangeException.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[])(obj), (global::java.util.Map)(objArr[0]));
		}
		
		/// <summary>
		/// The Map cast below reads the coerced element, so the reassignment must come first.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[])(obj), (global::java.util.Map)(objArr[0]));
		}		
	}
}
