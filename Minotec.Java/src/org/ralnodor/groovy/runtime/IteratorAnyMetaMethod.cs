/*
 * Wraps any over an Iterator as a meta-method. The receiver is cast to Iterator and the first
 * argument to Closure, DefaultGroovyMethods.any is called, and its result is cast to bool and
 * boxed with DefaultTypeTransformation.box so it can be returned as object.
 */
using System.Runtime.CompilerServices;
using global::groovy.lang;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class IteratorAnyMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public IteratorAnyMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultTypeTransformation.box((bool) DefaultGroovyMethods.any((Iterator) obj, (Closure) objarr[0]));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The coerced array replaces the caller's array before the Closure cast reads its
			// first element.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultTypeTransformation.box((bool) DefaultGroovyMethods.any((Iterator) obj, (Closure) objarr[0]));
		}

	}

}
