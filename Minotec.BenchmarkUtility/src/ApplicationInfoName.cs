/*
 * Defines fixed snake_case key strings, one per static readonly field, that name the items of
 * application, benchmark-run, system and per-workload OpenCL device information. The class has no
 * behaviour, so other code refers to a key through a field instead of repeating the literal.
 */
namespace Minotec.BenchmarkUtility
{
	/// <summary>
	/// Every member is static, so the keys are read directly from the class and no instance is
	/// needed.
	/// </summary>
	public class ApplicationInfoName
	{
		#region Static Fields
		/// <summary>
		/// These are static readonly rather than const, so code in other assemblies reads each
		/// value at run time instead of copying it in at compile time. Editing a string changes the
		/// key under which that item is stored or looked up everywhere the field is used.
		/// </summary>
		public static readonly string ApplicationEdition = "application_edition";
		public static readonly string ApplicationName = "application_name";
		public static readonly string ApplicationVersion = "application_version";
		public static readonly string BenchmarkFinishTime = "benchmark_finish_time";
		public static readonly string BenchmarkRunId = "benchmark_run_id";
		public static readonly string ComputeMode = "compute_mode";
		public static readonly string DefaultSettings = "default_settings";
		public static readonly string InstallId = "install_id";
		/// <summary>
		/// Each workload has a pair of keys with the same prefix: a "_device" key and a matching
		/// "_device_name" key. When adding or renaming a workload, keep the two in step.
		/// </summary>
		public static readonly string LibreOfficeCalcOpenCL11Device = "libreofficecalc_opencl_11_device";
		public static readonly string LibreOfficeCalcOpenCL11DeviceName = "libreofficecalc_opencl_11_device_name";
		public static readonly string OpenCLDeviceInfo = "opencl_device_info";
		public static readonly string PhotoEditingOpenCL11Device = "photoediting_opencl_11_device";
		public static readonly string PhotoEditingOpenCL11DeviceName = "photoediting_opencl_11_device_name";
		public static readonly string ResultId = "result_id";
		/// <summary>
		/// There are three distinct path keys: storage_path, secondary_storage_path and
		/// system_storage_path. They are separate entries, not aliases of each other.
		/// </summary>
		public static readonly string SecondaryStoragePath = "secondary_storage_path";
		public static readonly string StoragePath = "storage_path";
		public static readonly string SystemCPU = "system_cpu";
		public static readonly string SystemGPU = "system_gpu";
		public static readonly string SystemMemory = "system_memory";
		public static readonly string SystemOS = "system_os";
		public static readonly string SystemStorage = "system_storage";
		public static readonly string SystemStoragePath = "system_storage_path";
		public static readonly string UpgradeKey = "upgrade_key";
		public static readonly string VideoChat2OpenCL11Device = "videochat2_opencl_11_device";
		public static readonly string VideoChat2OpenCL11DeviceName = "videochat2_opencl_11_device_name";
		public static readonly string VideoChatOpenCL11Device = "videochat_opencl_11_device";
		public static readonly string VideoChatOpenCL11DeviceName = "videochat_opencl_11_device_name";
		public static readonly string VideoEditing4k1OpenCL12Device = "videoediting4k1_opencl_12_device";
		public static readonly string VideoEditing4k1OpenCL12DeviceName = "videoediting4k1_opencl_12_device_name";
		public static readonly string VideoEditing4k2OpenCL12Device = "videoediting4k2_opencl_12_device";
		public static readonly string VideoEditing4k2OpenCL12DeviceName = "videoediting4k2_opencl_12_device_name";
		public static readonly string VideoEditingOpenCL12Device = "videoediting_opencl_12_device";
		public static readonly string VideoEditingOpenCL12DeviceName = "videoediting_opencl_12_device_name";
		public static readonly string VideoGroupChat2OpenCL11Device = "videogroupchat2_opencl_11_device";
		public static readonly string VideoGroupChat2OpenCL11DeviceName = "videogroupchat2_opencl_11_device_name";
		public static readonly string VideoGroupChatOpenCL11Device = "videogroupchat_opencl_11_device";
		public static readonly string VideoGroupChatOpenCL11DeviceName = "videogroupchat_opencl_11_device_name";
		#endregion
    }
}
