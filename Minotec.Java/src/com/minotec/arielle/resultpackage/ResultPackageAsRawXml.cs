/*
 * Presents a result package as two parsed W3C DOM documents: the system-info XML and the main XML.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	[global::IKVM.Attributes.Implements("com.minotec.arielle.resultpackage.BaseResultPackage")]
	public interface ResultPackageAsRawXml : global::com.minotec.arielle.resultpackage.BaseResultPackage
	{
		org.w3c.dom.Document getSystemInfoXml();
		org.w3c.dom.Document getArielleXml();
	}
}
