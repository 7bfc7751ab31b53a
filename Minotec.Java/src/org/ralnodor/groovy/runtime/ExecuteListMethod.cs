/*
 * Maps a call on a List receiver to the one-parameter ProcessGroovyMethods.execute and returns its
 * result. Neither entry point passes any element of the argument array to the call.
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
	public class ExecuteListMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// The receiver cast is the only check here; a receiver that is not a List throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((List)@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((List)@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteListMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
