/*
 * Routes a Process receiver and an OutputStream argument to
 * ProcessGroovyMethods.consumeProcessErrorStream and returns its result. Apart from the
 * OutputStream cast it matches the Appendable binding, with coercion applied only in
 * doMethodInvoke.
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
	public class ProcessConsumeErrorToStreamMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			objectArray = coerceArgumentsToClasses(objectArray);
			object object2 = ProcessGroovyMethods.consumeProcessErrorStream((Process)@object, (OutputStream)objectArray[0]);
			return object2;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessConsumeErrorToStreamMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			object object2 = ProcessGroovyMethods.consumeProcessErrorStream((Process)@object, (OutputStream)objectArray[0]);
			return object2;
		}
	}
}
