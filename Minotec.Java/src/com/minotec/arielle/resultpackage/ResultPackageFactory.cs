/*
 * Builds a ResultPackageAsModels from raw inputs, a Product and a string.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	public interface ResultPackageFactory
	{
		/// <summary>
		/// Both overloads that take strings are deprecated; the current overload takes four byte
		/// arrays, the Product and a string.
		/// </summary>
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.resultpackage.ResultPackageAsModels getPackage(string str1, byte[] barr1, byte[] barr2, string str2, global::com.minotec.arielle.model.types.Product p, string str3);
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.resultpackage.ResultPackageAsModels getPackage(string str1, string str2, global::com.minotec.arielle.model.types.Product p);
		global::com.minotec.arielle.resultpackage.ResultPackageAsModels getPackage(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, global::com.minotec.arielle.model.types.Product p, string str);
	}
}
