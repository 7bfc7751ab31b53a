/*
 * Connects a List receiver, a string-array argument and a File argument to
 * ProcessGroovyMethods.execute, returning its result. Only the argument array is coerced, and only
 * in doMethodInvoke; the receiver is not coerced, so it must already be a List.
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
	public class ExecuteListArrayEnvDirMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteListArrayEnvDirMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// The casts read the array returned here, not the caller's original array.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((List)@object, (string[])objectArray[0], (File)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((List)@object, (string[])objectArray[0], (File)objectArray[1]);
			return object2;
		}
	}
}
