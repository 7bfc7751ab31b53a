/*
 * Routes div between two Character values through a meta-method, casting the receiver and the
 * first argument to Character and returning whatever DefaultGroovyMethods.div yields.
 */
using System.Runtime.CompilerServices;
using global::java.lang;
using global::org.ralnodor.groovy.reflection;
using global::org.ralnodor.groovy.runtime;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile("DefaultGroovyMethods.java")]
	public class CharacterByCharacterDivideMetaMethod:
		GeneratedMetaMethod
	{

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CharacterByCharacterDivideMetaMethod(string str, CachedClass cc, Class c, Class[] carr)
			: base(str, cc, c, carr)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return DefaultGroovyMethods.div((Character) obj, (Character) objarr[0]);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// The parameter is reassigned to the coerced array, so the cast below reads the
			// coerced first argument, never the caller's original one.
			objarr = this.coerceArgumentsToClasses(objarr);
			return DefaultGroovyMethods.div((Character) obj, (Character) objarr[0]);
		}

	}

}
