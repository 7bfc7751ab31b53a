/*
 * Adapts a call on an array of java.lang.Byte objects to EncodingGroovyMethods.encodeBase64 and
 * returns its result. objarr[0] is passed as a boolean flag after
 * DefaultTypeTransformation.booleanUnbox. Because the receiver cast targets the boxed
 * java.lang.Byte[] type, a primitive byte[] receiver throws InvalidCastException here instead.
 */
namespace org.ralnodor.groovy.runtime
{
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public)]
	[global::IKVM.Attributes.SourceFile(null)]
	public class EncodeBase64Method : org.ralnodor.groovy.reflection.GeneratedMetaMethod
	{
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public EncodeBase64Method(string str, org.ralnodor.groovy.reflection.CachedClass cc, java.lang.Class c, java.lang.Class[] carr)		: base(str, cc, c, carr)
		{
		}
		
		/// <summary>
		/// Uses objarr[0] uncoerced; an empty objarr throws IndexOutOfRangeException before
		/// encoding starts.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override object invoke(object obj, object[] objarr)
		{
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeBase64((java.lang.Byte[]) (java.lang.Byte[]) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public sealed override object doMethodInvoke(object obj, object[] objarr)
		{
			// booleanUnbox below reads the coerced array, not the caller's original.
			objarr = coerceArgumentsToClasses(objarr);
			return global::org.ralnodor.groovy.runtime.EncodingGroovyMethods.encodeBase64((java.lang.Byte[]) (java.lang.Byte[]) obj, global::org.ralnodor.groovy.runtime.typehandling.DefaultTypeTransformation.booleanUnbox(objarr[0]));
		}
	}
}
