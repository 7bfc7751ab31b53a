/*
 * Adapts IOGroovyMethods.writeLine to the meta-method interface. The receiver is cast to
 * BufferedWriter and the first argument to string, and the caller gets a null result. invoke casts
 * the arguments exactly as passed, while doMethodInvoke first runs them through the base class's
 * coerceArgumentsToClasses.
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
	[Modifiers(Modifiers.Public)]
	[SourceFile(null)]
	public class BufferedWriterWriteLineMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public BufferedWriterWriteLineMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			IOGroovyMethods.writeLine((BufferedWriter)@object, (string)objectArray[0]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// The coerced array replaces the incoming one, so the casts below act on the coerced
			// values; an empty array throws IndexOutOfRangeException.
			objectArray = coerceArgumentsToClasses(objectArray);
			IOGroovyMethods.writeLine((BufferedWriter)@object, (string)objectArray[0]);
			return null;
		}
	}
}
