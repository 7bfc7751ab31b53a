/*
 * Exposes the single-parameter ProcessGroovyMethods.execute on a string receiver. Both invoke and
 * doMethodInvoke cast the receiver and return the call's result, and the call takes the receiver
 * alone.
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
	public class ExecuteCommandMethod : GeneratedMetaMethod
	{
		/// <summary>
		/// A receiver that is not a string throws InvalidCastException before execute is reached.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.execute((string)@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.execute((string)@object);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ExecuteCommandMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
