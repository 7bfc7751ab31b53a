/*
 * Presents a result package as raw byte arrays: system info in three forms, the main XML,
 * monitoring data, hash and log files. It also offers a single monitoring file chosen by string
 * and an InputStream from getOriginalStream.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.resultpackage
{
	[global::IKVM.Attributes.Implements("com.minotec.arielle.resultpackage.BaseResultPackage")]
	public interface ResultPackageAsRawFiles : global::com.minotec.arielle.resultpackage.BaseResultPackage
	{
		byte[] getSystemInfoXmlBytes();
		byte[] getMobileSystemInfoBytes();
		byte[] getServermarkSystemInfoBytes();
		byte[] getArielleXmlBytes();
		byte[] getMonitoringData();
		byte[] getMonitoringDataSpecificFile(string str);
		byte[] getRawMonitoringData();
		byte[] getHashBytes();
		byte[] getLogFilesBytes();
		global::java.io.InputStream getOriginalStream();
	}
}
