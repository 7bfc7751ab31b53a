/*
 * Runs DefaultGroovyMethods.collectEntries over an object[] receiver, with a groovy.lang.Closure
 * taken from objArr[0], and returns its result.
 */
namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class ObjectArrayCollectEntriesWithClosureMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public ObjectArrayCollectEntriesWithClosureMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}

		public override object invoke(object obj, object[] objArr)
		{
			// The object[] cast accepts any array of reference types through array covariance, so
			// a string[] passes while an int[] throws InvalidCastException. The Closure cast
			// selects this overload over the Map one.
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[])(obj), (global::groovy.lang.Closure)(objArr[0]));
		}

		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// The Closure cast below reads the coerced first element.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[])(obj), (global::groovy.lang.Closure)(objArr[0]));
		}
	}
}
