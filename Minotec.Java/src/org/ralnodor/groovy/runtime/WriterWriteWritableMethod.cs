/*
 * Connects IOGroovyMethods.write to a Writer receiver and a Writable argument, then returns null.
 * doMethodInvoke coerces the argument array first; invoke casts the element as passed.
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
	public class WriterWriteWritableMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// The Writable cast reads the coerced array, so whatever coerceArgumentsToClasses
			// returns at index 0 is what reaches write.
			objectArray = coerceArgumentsToClasses(objectArray);
			IOGroovyMethods.write((Writer)@object, (Writable)objectArray[0]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			IOGroovyMethods.write((Writer)@object, (Writable)objectArray[0]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public WriterWriteWritableMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
