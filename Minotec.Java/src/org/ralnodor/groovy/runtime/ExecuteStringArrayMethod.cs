/*
 * Handles the string-array receiver form of ProcessGroovyMethods.execute, which takes no further
 * arguments. Both entry points cast the receiver and return the call's result unchanged.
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
	[Modifiers(Modifiers.Public)]
	[SourceFile(null)]
	public class ExecuteStringArrayMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((string[])@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((string[])@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteStringArrayMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
