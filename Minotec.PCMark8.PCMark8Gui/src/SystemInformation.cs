namespace Minotec.PCMark8.PCMark8Gui
{
	/// <summary>
	/// Describes general information about the system, not related to any specific part.
	/// </summary>
	public class SystemInformation
	{
		/// <summary>
		/// Gets and sets BIOS information.
		/// </summary>
		public string BIOS { get; set; }

		/// <summary>
		/// Gets and sets mainboard manufacturer and name.
		/// </summary>
		public string MoboName { get; set; }

		/// <summary>
		/// Gets and sets northbridge manufacturer and name.
		/// </summary>
		public string NorthBridge { get; set; }

		/// <summary>
		/// Gets and sets OS information.
		/// </summary>
		public string OS { get; set; }

		/// <summary>
		/// Gets and sets desktop resolution information.
		/// </summary>
		public string DesktopResolution { get; set; }

		/// <summary>
		/// Gets and sets storage devices information.
		/// </summary>
		public string StorageDevices { get; set; }

		/// <summary>
		/// Gets and sets the system product name.
		/// </summary>
		public string ProductName { get; set; }

		/// <summary>
		/// Gets and sets the systemInfoVersion.
		/// </summary>
		public string SystemInfoVersion { get; set; }

		/// <summary>
		/// Gets and sets the total memory size.
		/// </summary>
		public string TotalMemory { get; set; }
	}
}
