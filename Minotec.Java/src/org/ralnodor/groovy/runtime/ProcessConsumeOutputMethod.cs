/*
 * Calls ProcessGroovyMethods.consumeProcessOutput with the Process receiver alone. No argument
 * element is passed on, and callers of both entry points receive null.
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
	public class ProcessConsumeOutputMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			ProcessGroovyMethods.consumeProcessOutput((Process)@object);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			coerceArgumentsToClasses(objectArray);
			ProcessGroovyMethods.consumeProcessOutput((Process)@object);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeOutputMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}
	}
}
