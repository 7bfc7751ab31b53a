/*
 * Opens a zipped result package from a Guava ByteSource in one of three forms: parsed models, raw
 * files or raw XML. Each form also takes a string. The return types are concrete zip- or
 * file-backed classes rather than the result-package interfaces.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	public interface ResultPackageOpenService
	{
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip openZip(global::com.google.common.io.ByteSource bs, string str);
		/// <summary>
		/// Each form has a deprecated overload that also takes a Product; the current overloads
		/// take only the ByteSource and the string.
		/// </summary>
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsModelsFromZip openZip(global::com.google.common.io.ByteSource bs, global::com.minotec.arielle.model.types.Product p, string str);
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip openZipAsRawFiles(global::com.google.common.io.ByteSource bs, string str);
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles openZipAsRawXml(global::com.google.common.io.ByteSource bs, string str);
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawFilesFromZip openZipAsRawFiles(global::com.google.common.io.ByteSource bs, global::com.minotec.arielle.model.types.Product p, string str);
		[global::System.Obsolete]
		[global::java.lang.Deprecated()]
		global::com.minotec.arielle.resultpackage.impl.ResultPackageAsRawXmlFromFiles openZipAsRawXml(global::com.google.common.io.ByteSource bs, global::com.minotec.arielle.model.types.Product p, string str);
	}
}
