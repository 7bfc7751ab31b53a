/*
 * Routes a call with a string-array receiver and two arguments, a List and then a File, to
 * ProcessGroovyMethods.execute and hands back whatever it returns. Both entry points cast the same
 * way; only doMethodInvoke coerces the arguments through the base class first.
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
	public class ExecuteArrayListEnvDirMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteArrayListEnvDirMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((string[])@object, (List)objectArray[0], (File)objectArray[1]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// Reassigning objectArray matters because the casts below must read the coerced
			// elements; an array with fewer than two elements throws IndexOutOfRangeException.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((string[])@object, (List)objectArray[0], (File)objectArray[1]);
			return object2;
		}
	}
}
