/*
 * Adapts DefaultGroovyMethods.collectEntries for an Iterator receiver and a Closure argument,
 * returning whatever collectEntries produces. doMethodInvoke coerces the single argument through
 * the base class before casting it; invoke casts it directly.
 */
using System;
using System.Runtime.CompilerServices;
using groovy.lang;
using IKVM.Attributes;
using java.io;
using java.lang;
using java.util;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class IteratorCollectEntriesByClosureMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// Only objectArray[0] is read after coercion. Any extra elements are ignored, and an
			// empty array throws IndexOutOfRangeException.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = DefaultGroovyMethods.collectEntries((Iterator)@object, (Closure)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorCollectEntriesByClosureMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = DefaultGroovyMethods.collectEntries((Iterator)@object, (Closure)objectArray[0]);
			return object2;
		}
	}
}
