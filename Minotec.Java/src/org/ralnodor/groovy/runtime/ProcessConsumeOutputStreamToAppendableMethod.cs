/*
 * Binds the Appendable overload of ProcessGroovyMethods.consumeProcessOutputStream. The receiver
 * is cast to Process, the first argument to Appendable, and the call's result is returned. invoke
 * skips the coercion that doMethodInvoke applies first.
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
	public class ProcessConsumeOutputStreamToAppendableMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.consumeProcessOutputStream((Process)@object, (Appendable)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// Coercion runs before any cast, so only the coerced element at index 0 has to be
			// Appendable.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.consumeProcessOutputStream((Process)@object, (Appendable)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeOutputStreamToAppendableMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
