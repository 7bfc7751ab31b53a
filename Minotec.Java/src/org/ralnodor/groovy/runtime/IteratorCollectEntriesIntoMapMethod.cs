/*
 * Forwards an Iterator receiver and a Map argument to the collectEntries overload in
 * DefaultGroovyMethods that takes a Map, and passes its result back. doMethodInvoke coerces the
 * argument array before the cast; invoke does not.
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
	public class IteratorCollectEntriesIntoMapMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = DefaultGroovyMethods.collectEntries((Iterator)@object, (Map)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = DefaultGroovyMethods.collectEntries((Iterator)@object, (Map)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorCollectEntriesIntoMapMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
