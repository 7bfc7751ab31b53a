/*
 * Forwards an OutputStream receiver and a Closure argument to IOGroovyMethods.withWriter and
 * returns its result. doMethodInvoke coerces the argument array before the casts; invoke does not.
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
	public class OutputStreamWithWriterMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = IOGroovyMethods.withWriter((OutputStream)@object, (Closure)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public OutputStreamWithWriterMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = IOGroovyMethods.withWriter((OutputStream)@object, (Closure)objectArray[0]);
			return object2;
		}
	}
}
