/*
 * Wraps DefaultGroovyMethods.getRootLoader so it can be dispatched as a meta method whose receiver
 * is a ClassLoader; both entry points return its result unchanged.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;

namespace org.ralnodor.groovy.runtime
{
	[SourceFile("DefaultGroovyMethods.java")]
	[Modifiers(Modifiers.Public)]
	public class ClassLoaderGetRootLoaderMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ClassLoaderGetRootLoaderMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// invoke skips argument coercion and only casts the receiver, so a receiver of another
			// type throws at the cast instead of reaching getRootLoader.
			return DefaultGroovyMethods.getRootLoader((ClassLoader)obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array is discarded because getRootLoader reads only the receiver.
			coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.getRootLoader((ClassLoader)obj);
		}
	}
}
