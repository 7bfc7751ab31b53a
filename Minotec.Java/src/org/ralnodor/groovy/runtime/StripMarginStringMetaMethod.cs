/*
 * Binds the no-argument stripMargin for a string receiver and returns its result directly.
 * doMethodInvoke calls coerceArgumentsToClasses and ignores the returned array because only the
 * receiver is read.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using org.ralnodor.groovy.reflection;
using org.ralnodor.groovy.runtime.typehandling;


namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class StripMarginStringMetaMethod : GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public StripMarginStringMetaMethod(string str, CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// A receiver that is not a string throws InvalidCastException here rather than being
			// converted.
			return StringGroovyMethods.stripMargin((string)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override sealed object doMethodInvoke(object obj, object[] objarr)
		{
			this.coerceArgumentsToClasses(objarr);
			return StringGroovyMethods.stripMargin((string)obj);
		}
	}
}
