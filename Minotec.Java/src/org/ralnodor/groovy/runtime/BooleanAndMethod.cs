/*
 * Exposes DefaultGroovyMethods.and over two java.lang.Boolean values. The receiver obj is the left
 * operand and objArr[0] is the right; both are cast to Boolean before the call.
 */
namespace org.ralnodor.groovy.runtime
{
	using System;

#pragma warning disable 1591

	[global::IKVM.Attributes.SourceFile(null)]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
	public class BooleanAndMethod : global::org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		public BooleanAndMethod(string str, global::org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr)
			: base(str, cc, c, carr)
		{

		}
		
		/// <summary>
		/// A receiver or argument that is not a Boolean fails its cast with InvalidCastException. A
		/// null passes the cast and reaches and unchanged.
		/// </summary>
		public override object invoke(object obj, object[] objArr)
		{
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((global::java.lang.Boolean) (object)((object)obj), (global::java.lang.Boolean) (object)(objArr[0]));
		}
		
		/// <summary>
		/// Makes the same call as invoke, but reads the array returned by coerceArgumentsToClasses
		/// instead of the raw arguments.
		/// </summary>
		public sealed override object doMethodInvoke(object obj, object[] objArr)
		{
			objArr = this.coerceArgumentsToClasses(objArr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((global::java.lang.Boolean) (object)((object)obj), (global::java.lang.Boolean) (object)(objArr[0]));
		}		
	}
}
