/*
 * Reads MobileSystemInfo and SystemInfoServermark from bytes or strings, and writes
 * MobileSystemInfo back to a string.
 */
#pragma warning disable 1591

namespace com.minotec.arielle.serialization
{
	public interface SystemInfoSerializer
	{
		/// <summary>
		/// Only the byte-array overloads are marked CheckForNull, so only they are declared to
		/// return null.
		/// </summary>
		[global::javax.annotation.CheckForNull()]
		global::com.minotec.arielle.model.device.MobileSystemInfo deserialize(byte[] barr);
		[global::javax.annotation.CheckForNull()]
		global::com.minotec.arielle.model.systeminfoservermark.SystemInfoServermark deserializeServermarkSysteminfo(byte[] barr);
		global::com.minotec.arielle.model.device.MobileSystemInfo deserialize(string str);
		global::com.minotec.arielle.model.systeminfoservermark.SystemInfoServermark deserializeServermarkSysteminfo(string str);
		string serialize(global::com.minotec.arielle.model.device.MobileSystemInfo msi);
	}
}
