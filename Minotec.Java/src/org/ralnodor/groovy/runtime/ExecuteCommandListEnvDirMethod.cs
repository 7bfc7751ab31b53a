/*
 * Dispatches to the ProcessGroovyMethods.execute overload that takes a string receiver, a List and
 * a File, and returns its result. The two entry points differ only in whether the arguments pass
 * through coerceArgumentsToClasses before the casts.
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
	public class ExecuteCommandListEnvDirMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteCommandListEnvDirMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// After coercion the elements are read by position, index 0 as List and index 1 as
			// File, so arguments in any other order fail the casts.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((string)@object, (List)objectArray[0], (File)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((string)@object, (List)objectArray[0], (File)objectArray[1]);
			return object2;
		}
	}
}
