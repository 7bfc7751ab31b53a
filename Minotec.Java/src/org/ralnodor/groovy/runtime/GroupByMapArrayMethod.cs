/*
 * Exposes DefaultGroovyMethods.groupBy for a java.util.Map receiver whose one argument is an
 * object array, as a GeneratedMetaMethod. The static types of both casts choose the Map and
 * Object[] overload. doMethodInvoke coerces the argument array before casting.
 */
using System;
using System.Runtime.CompilerServices;
using global::IKVM.Attributes;

#pragma warning disable 109

namespace org.ralnodor.groovy.runtime
{
	[SourceFile(null)]
	[Modifiers(Modifiers.Public)]
	public class GroupByMapArrayMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public GroupByMapArrayMethod(global::System.String str, org.ralnodor.groovy.reflection.CachedClass cc, global::java.lang.Class c, global::java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override global::System.Object invoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// Through C# array covariance a String[] passes the Object[] cast, while a primitive
			// array such as int[] throws InvalidCastException.
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::System.Object[])objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override global::System.Object doMethodInvoke(global::System.Object obj, global::System.Object[] objarr)
		{
			// The coerced array replaces the original, so its first element is the one cast to
			// Object[].
			objarr = coerceArgumentsToClasses(objarr);
			return org.ralnodor.groovy.runtime.DefaultGroovyMethods.groupBy((global::java.util.Map)obj, (global::System.Object[])objarr[0]);
		}
	}
}
