/*
 * Forwards capitalize on a CharSequence receiver to StringGroovyMethods.capitalize and returns the
 * result after passing it through ToObject. Neither entry point reads any argument.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class CharSequenceCapitalizeMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public CharSequenceCapitalizeMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			// ToObject turns the capitalize result into the plain object returned to the caller.
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.capitalize(sequence).ToObject();
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Its return value is dropped because objarr is not read afterwards.
			coerceArgumentsToClasses(objarr);
			java.lang.CharSequence sequence = java.lang.CharSequence.Cast(obj);
			return global::org.ralnodor.groovy.runtime.StringGroovyMethods.capitalize(sequence).ToObject();
		}
	}
}
