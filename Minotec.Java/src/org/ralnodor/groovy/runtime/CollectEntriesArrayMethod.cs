/*
 * Adapts a call on an object array to DefaultGroovyMethods.collectEntries, as a
 * GeneratedMetaMethod subclass whose constructor hands its four values straight to the base class.
 * Both entry points cast the receiver to object[] and return collectEntries' result. Extra
 * arguments are never read. doMethodInvoke differs from invoke only in running
 * coerceArgumentsToClasses first.
 */
using java.util;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class CollectEntriesArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		/// <summary>
		/// Stores nothing itself; all four values go unchanged to the GeneratedMetaMethod
		/// constructor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectEntriesArrayMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[]) (object[]) obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The returned array is not kept, because no element of objarr is read after this
			// point.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((object[]) (object[]) obj);
		}
	}
}
