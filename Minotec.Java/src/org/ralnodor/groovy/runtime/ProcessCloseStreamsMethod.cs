/*
 * Exposes ProcessGroovyMethods.closeStreams on a Process receiver. The argument array is not
 * passed on, and both entry points return null after the call.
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
	public class ProcessCloseStreamsMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProcessCloseStreamsMethod(string nameValue, CachedClass declaringClassValue, Class c, Class[] cArray) : base(nameValue, declaringClassValue, c, cArray)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object @object, object[] objectArray)
		{
			ProcessGroovyMethods.closeStreams((Process)@object);
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object @object, object[] objectArray)
		{
			coerceArgumentsToClasses(objectArray);
			ProcessGroovyMethods.closeStreams((Process)@object);
			return null;
		}
	}
}
