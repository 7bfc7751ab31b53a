/*
 * Routes a call on a java.util.BitSet receiver with one BitSet argument to
 * DefaultGroovyMethods.and and returns its result. doMethodInvoke passes the argument array
 * through coerceArgumentsToClasses and reads from the array it returns, while invoke casts the
 * caller's arguments as they are.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public)]
	public class BitSetAndMetaMethod : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		/// <summary>
		/// Keeps no state of its own; all four values go straight to the GeneratedMetaMethod
		/// constructor.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BitSetAndMetaMethod(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr) : base(str, cc, c, carr)
		{
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			// These are plain C# casts: a receiver or first argument of another type throws
			// InvalidCastException, and an empty array throws IndexOutOfRangeException before and
			// is reached.
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((java.util.BitSet)obj, (java.util.BitSet)objarr[0]);
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.DefaultGroovyMethods.and((java.util.BitSet)obj, (java.util.BitSet)objarr[0]);
		}
	}
}
