/*
 * Adapts a call on an Iterable receiver to DefaultGroovyMethods.collectEntries and returns its
 * result, ignoring any further arguments. A receiver of another type throws InvalidCastException
 * at the cast. A null receiver passes the cast and reaches collectEntries as null. doMethodInvoke
 * adds only a coerceArgumentsToClasses step before the same call.
 */
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class CollectEntriesIterableMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CollectEntriesIterableMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((java.lang.Iterable) (java.lang.Iterable) obj);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Its return value is discarded because the call below reads only obj, never objarr.
			coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.collectEntries((java.lang.Iterable) (java.lang.Iterable) obj);
		}
	}
}
