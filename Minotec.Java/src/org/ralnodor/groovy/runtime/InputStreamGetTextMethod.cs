/*
 * Calls IOGroovyMethods.getText on an InputStream receiver, with objArr[0] as a string second
 * argument. invoke casts the raw argument; doMethodInvoke casts the coerced one.
 */
using System.Reflection;

[assembly: System.Reflection.AssemblyVersionAttribute("1.36.69.0")]

namespace org.ralnodor.groovy.runtime
{
#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class InputStreamGetTextMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public InputStreamGetTextMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		public override object invoke(object obj, object[] objArr)
		{
			// The string cast needs objArr[0] to be a .NET string or null. Anything else throws
			// InvalidCastException before getText runs.
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.getText((global::java.io.InputStream) (object)((object)obj), (string)(objArr[0]));
		}
		
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			// Storing the result back matters here, because the string cast below reads the
			// coerced element and not the caller's original.
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.IOGroovyMethods.getText((global::java.io.InputStream) (object)((object)obj), (string)(objArr[0]));
		}		
	}
}
