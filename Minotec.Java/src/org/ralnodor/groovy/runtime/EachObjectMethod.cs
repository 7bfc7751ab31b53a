/*
 * Routes a call to IOGroovyMethods.eachObject with the receiver cast to ObjectInputStream and
 * objarr[0] cast to Closure, then returns null. The receiver must be an ObjectInputStream itself:
 * any other InputStream fails the cast with InvalidCastException.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EachObjectMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EachObjectMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Returns null whatever eachObject does, so this wrapper never hands a value back to the
		/// caller.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachObject((java.io.ObjectInputStream) (java.io.ObjectInputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
			return null;
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// Reassignment matters: the Closure cast reads the array that coercion returns.
			objarr = coerceArgumentsToClasses(objarr);
			global::org.ralnodor.groovy.runtime.IOGroovyMethods.eachObject((java.io.ObjectInputStream) (java.io.ObjectInputStream) obj, (global::groovy.lang.Closure) (global::groovy.lang.Closure) objarr[0]);
			return null;
		}
	}
}
