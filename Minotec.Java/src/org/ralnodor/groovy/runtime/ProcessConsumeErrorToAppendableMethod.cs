/*
 * Hands a Process receiver and an Appendable argument to
 * ProcessGroovyMethods.consumeProcessErrorStream and returns what it returns. doMethodInvoke
 * coerces the argument through the base class first; invoke casts the raw element.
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
	public class ProcessConsumeErrorToAppendableMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			// The cast on index 0 selects the Appendable form, so after coercion any element that
			// is not Appendable fails with InvalidCastException.
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.consumeProcessErrorStream((Process)@object, (Appendable)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeErrorToAppendableMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.consumeProcessErrorStream((Process)@object, (Appendable)objectArray[0]);
			return object2;
		}
	}
}
