/*
 * Wraps DateGroovyMethods.clearTime for a java.sql.Date receiver. The java.sql.Date cast selects
 * that overload rather than the java.util.Date one.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.lang;
using java.math;
using org.ralnodor.groovy.reflection;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null), Modifiers(Modifiers.Public)]
	public class SqlDateClearTimeMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public SqlDateClearTimeMethod(string str, CachedClass cc, Class c, Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DateGroovyMethods.clearTime((java.sql.Date) obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is not used, since clearTime reads only the receiver.
			coerceArgumentsToClasses(objarr);
			return DateGroovyMethods.clearTime((java.sql.Date) obj);
		}
	}
}
