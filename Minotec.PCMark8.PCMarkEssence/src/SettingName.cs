/*
 * Adds lowercase snake_case key strings for storage and related settings to those inherited from
 * the shared SettingName class.
 */
using Minotec.BenchmarkUtility;

namespace Minotec.PCMark8.PCMarkEssence
{
    /// <summary>
    /// These are const fields, so their values are compiled into the code that uses them, and
    /// changing one needs that code rebuilt.
    /// </summary>
    public class SettingName : Minotec.BenchmarkUtility.SettingName
    {
        public const string StoragePath = "storage_path";
        public const string SystemStoragePath = "system_storage_path";
        public const string EnableStorageMarker = "enable_storage_marker";
        public const string EnableHardwareMFTs = "enable_hardware_mfts";
        public const string StorageTech = "storage_tech";
        public const string StorageIdleCompression = "storage_idle_compression";
        public const string StorageRandomData = "storage_random_data";
        public const string StorageBuggedWriteData = "storage_bugged_write_data";
        public const string LeaveTempFiles = "leave_temp_files";
    }
}
