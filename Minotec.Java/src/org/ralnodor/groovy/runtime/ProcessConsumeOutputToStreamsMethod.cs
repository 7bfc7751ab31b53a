/*
 * Sends a Process receiver and two OutputStream arguments to
 * ProcessGroovyMethods.consumeProcessOutput and returns null. The coercing and non-coercing entry
 * points otherwise make the same casts.
 */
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
	public class ProcessConsumeOutputToStreamsMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeOutputToStreamsMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			ProcessGroovyMethods.consumeProcessOutput((Process)@object, (OutputStream)objectArray[0], (OutputStream)objectArray[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			// Both stream arguments are required: an array with one element passes the first cast,
			// then throws IndexOutOfRangeException when objectArray[1] is read.
			ProcessGroovyMethods.consumeProcessOutput((Process)@object, (OutputStream)objectArray[0], (OutputStream)objectArray[1]);
			return null;
		}
	}
}
