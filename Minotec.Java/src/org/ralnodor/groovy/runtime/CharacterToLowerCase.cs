/*
 * Wraps DefaultGroovyMethods.toLowerCase for Character receivers: invoke casts the receiver, gets
 * a plain char back and boxes it again through DefaultTypeTransformation, since invoke must return
 * an object.
 */
using org.ralnodor.groovy.reflection;
using global::java.lang;
using global::java.util;
using global::org.ralnodor.groovy.runtime.typehandling;

namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	public class CharacterToLowerCase : GeneratedMetaMethod
	{
		
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharacterToLowerCase(string str, CachedClass cc, Class c, Class[] carr) : 
				base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// Receivers that are not a Character throw InvalidCastException here.
			Character ch = (Character) obj;
			char ch2 = DefaultGroovyMethods.toLowerCase(ch);
			// Boxing goes through DefaultTypeTransformation.box rather than the language's own
			// conversion of char to object.
			return DefaultTypeTransformation.box(ch2);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			coerceArgumentsToClasses(objarr);
			return this.invoke(obj, objarr);
		}
	}
}
