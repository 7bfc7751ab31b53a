/*
 * Holds the setting keys as string constants, listed alphabetically by member name. Most values
 * are lowercase snake_case forms of the member name, though a few are not.
 */
namespace Minotec.BenchmarkUtility
{
    /// <summary>
    /// Every member is a compile-time const, so its value is copied into each assembly that uses
    /// it, and changing a value takes effect only after those assemblies are rebuilt.
    /// </summary>
    public class SettingName
    {
        public const string Action = "action";
        public const string AllowFail = "allow_fail";
        public const string Archive = "archive";
        /// <summary>
        /// The four Base*Path keys differ only in their middle word, and each value ends in
        /// "_path".
        /// </summary>
        public const string BaseBinaryPath = "base_binary_path";
        public const string BaseDataPath = "base_data_path";
        public const string BaseLogPath = "base_log_path";
        public const string BaseTempPath = "base_temp_path";
        public const string BenchmarkRunId = "benchmark_run_id";
        /// <summary>
        /// "binary" is a separate key from the *_command_binary and workload_wrapper_binary keys
        /// below, so code looking up one never matches the others.
        /// </summary>
        public const string Binary = "binary";
        public const string BufferedLog = "buffered_log";
        /// <summary>
        /// Seven families share the same three-key pattern of arguments, binary and timeout:
        /// cache_flush, post_benchmark, post_work, pre_benchmark, pre_init, pre_pass and pre_work.
        /// Each value is the family prefix plus "_command_" plus the suffix.
        /// </summary>
        public const string CacheFlushCommandArguments = "cache_flush_command_arguments";
        public const string CacheFlushCommandBinary = "cache_flush_command_binary";
        public const string CacheFlushCommandTimeout = "cache_flush_command_timeout";
        public const string ComputeMode = "compute_mode";
        /// <summary>
        /// Sleep keys appear here and as pre_benchmark_sleep, pre_pass_sleep and pre_work_sleep,
        /// and each of them ends in "_sleep".
        /// </summary>
        public const string DebugSleep = "debug_sleep";
        public const string DefaultFailResult = "default_fail_result";
        public const string DefaultSavePath = "default_save_path";
        public const string EnableCacheFlush = "enable_cache_flush";
        public const string Enabled = "enabled";
        public const string EnableDump = "enable_dump";
        /// <summary>
        /// The value spells "systeminfo" as one lowercase word, as do systeminfo_id and
        /// enable_systeminfo_monitor.
        /// </summary>
        public const string EnableSystemInfoCollect = "enable_systeminfo_collect";
        public const string EnableSystemInfoMonitor = "enable_systeminfo_monitor";
        public const string InitialBatteryCharge = "initial_battery_charge";
        /// <summary>
        /// This key is "install_id" in snake case, a different string from the "InstallId" registry
        /// value name used by Identifier.
        /// </summary>
        public const string InstallId = "install_id";
        public const string IpcTimeout = "ipc_timeout";
        public const string LogPath = "log_path";
        public const string MmcssTask = "mmcss_task";
        /// <summary>
        /// The version digits stay in the value as "11" and "12", with underscores on both sides.
        /// </summary>
        public const string OpenCL11Device = "opencl_11_device";
        public const string OpenCL12Device = "opencl_12_device";
        public const string Platform = "platform";
        public const string PostBenchmarkCommandArguments = "post_benchmark_command_arguments";
        public const string PostBenchmarkCommandBinary = "post_benchmark_command_binary";
        public const string PostBenchmarkCommandTimeout = "post_benchmark_command_timeout";
        public const string PostWorkCommandArguments = "post_work_command_arguments";
        public const string PostWorkCommandBinary = "post_work_command_binary";
        public const string PostWorkCommandTimeout = "post_work_command_timeout";
        public const string PreBenchmarkCommandArguments = "pre_benchmark_command_arguments";
        public const string PreBenchmarkCommandBinary = "pre_benchmark_command_binary";
        public const string PreBenchmarkCommandTimeout = "pre_benchmark_command_timeout";
        public const string PreBenchmarkSleep = "pre_benchmark_sleep";
        public const string PreInitCommandArguments = "pre_init_command_arguments";
        public const string PreInitCommandBinary = "pre_init_command_binary";
        public const string PreInitCommandTimeout = "pre_init_command_timeout";
        public const string PrePassCommandArguments = "pre_pass_command_arguments";
        public const string PrePassCommandBinary = "pre_pass_command_binary";
        public const string PrePassCommandTimeout = "pre_pass_command_timeout";
        public const string PrePassSleep = "pre_pass_sleep";
        public const string PreWorkCommandArguments = "pre_work_command_arguments";
        public const string PreWorkCommandBinary = "pre_work_command_binary";
        public const string PreWorkCommandTimeout = "pre_work_command_timeout";
        public const string PreWorkSleep = "pre_work_sleep";
        public const string RepeatCount = "repeat_count";
        public const string RunMode = "run_mode";
        public const string RunTime = "run_time";
        public const string SimulateBattery = "simulate_battery";
        public const string StayAlive = "stay_alive";
        public const string StayAliveTag = "stay_alive_tag";
        public const string SystemInfoId = "systeminfo_id";
        /// <summary>
        /// Its value keeps a capital I ("systemInfo"), unlike every other key here, so any exact
        /// string comparison must use this spelling as written.
        /// </summary>
        public const string SystemInfoMonitorInterval = "systemInfo_monitor_interval";
        public const string TargetBatteryCharge = "target_battery_charge";
        public const string VerboseLog = "verbose_log";
        public const string WindowLock = "window_lock";
        /// <summary>
        /// Here the member name ends in Identifier but the value ends in "_id".
        /// </summary>
        public const string WindowMessageIdentifier = "window_message_id";
        public const string WindowTitle = "window_title";
        /// <summary>
        /// The four window geometry keys are each built as "window_" plus the axis plus "_position"
        /// or "_size".
        /// </summary>
        public const string WindowXPosition = "window_x_position";
        public const string WindowXSize = "window_x_size";
        public const string WindowYPosition = "window_y_position";
        public const string WindowYSize = "window_y_size";
        public const string WorkloadFileLog = "workload_file_log";
        /// <summary>
        /// The workload wrapper has only arguments and binary keys, with no timeout key to go with
        /// them.
        /// </summary>
        public const string WorkloadWrapperArguments = "workload_wrapper_arguments";
        public const string WorkloadWrapperBinary = "workload_wrapper_binary";
    }
}
