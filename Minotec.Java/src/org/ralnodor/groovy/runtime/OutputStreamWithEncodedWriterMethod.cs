/*
 * Binds the three-value form of IOGroovyMethods.withWriter: an OutputStream receiver, a string
 * first argument and a Closure second argument, with the call's result returned as is.
 * doMethodInvoke coerces the arguments first; invoke casts them as given.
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
	public class OutputStreamWithEncodedWriterMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// The string must sit at index 0 and the Closure at index 1; after coercion, arguments
			// in reversed order fail the casts with InvalidCastException.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = IOGroovyMethods.withWriter((OutputStream)@object, (string)objectArray[0], (Closure)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutputStreamWithEncodedWriterMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = IOGroovyMethods.withWriter((OutputStream)@object, (string)objectArray[0], (Closure)objectArray[1]);
			return object2;
		}
	}
}
