/*
 * Binds IOGroovyMethods.withWriter for a Writer receiver and a Closure argument, returning the
 * call's result. doMethodInvoke runs the argument array through coerceArgumentsToClasses and uses
 * the returned array; invoke casts the original.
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
	public class WriterWithWriterMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public WriterWithWriterMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = IOGroovyMethods.withWriter((Writer)@object, (Closure)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = IOGroovyMethods.withWriter((Writer)@object, (Closure)objectArray[0]);
			return object2;
		}
	}
}
