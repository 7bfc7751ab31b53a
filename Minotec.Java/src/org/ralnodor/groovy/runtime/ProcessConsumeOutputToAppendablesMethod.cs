/*
 * Passes a Process receiver and two Appendable arguments to
 * ProcessGroovyMethods.consumeProcessOutput, then returns null. doMethodInvoke coerces both
 * arguments first; invoke casts them as received.
 */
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
	public class ProcessConsumeOutputToAppendablesMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeOutputToAppendablesMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			// Index 0 and index 1 are handed on in that order. Each must be Appendable or null,
			// and the array must contain both elements.
			ProcessGroovyMethods.consumeProcessOutput((Process)@object, (Appendable)objectArray[0], (Appendable)objectArray[1]);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			ProcessGroovyMethods.consumeProcessOutput((Process)@object, (Appendable)objectArray[0], (Appendable)objectArray[1]);
			return null;
		}
	}
}
