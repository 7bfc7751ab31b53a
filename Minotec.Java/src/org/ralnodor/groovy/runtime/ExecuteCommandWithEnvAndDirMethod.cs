/*
 * Passes a string receiver, a string-array first argument and a File second argument to
 * ProcessGroovyMethods.execute and returns what it gives back. doMethodInvoke applies the base
 * class's argument coercion first; invoke casts the arguments as passed.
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
	public class ExecuteCommandWithEnvAndDirMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((string)@object, (string[])objectArray[0], (File)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((string)@object, (string[])objectArray[0], (File)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteCommandWithEnvAndDirMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
