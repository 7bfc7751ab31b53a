/*
 * Numbers the messages the application can report, from 0 to 24 with no gaps. Each member carries
 * a System.ComponentModel DescriptionAttribute holding a lowercase snake_case key, read through
 * reflection. Renaming a member leaves its key unchanged, while editing a Description changes the
 * key that readers of the attribute get. The explicit numbers keep each value fixed if members are
 * reordered.
 */
using System.ComponentModel;

namespace Minotec.BenchmarkUtility
{
    public enum MessageCodeEnum
    {
        /// <summary>
        /// Zero is the enum's default, so an uninitialized MessageCodeEnum reads as
        /// UnknownGenericError.
        /// </summary>
        [Description("unknown_generic_error")]
        UnknownGenericError = 0,

        [Description("connection_to_minotec_com_failed")]
        ConnectionToMinotecComFailed = 1,

        [Description("online_validation_failed")]
        OnlineValidationFailed = 2,

        [Description("network_problem_to_minotec_com")]
        NetworkProblemToMinotecCom = 3,
        
        [Description("window_focus_lost")]
        WindowFocusLost = 4,
        
        [Description("directx_feature_query_failed")]
        DirectXFeatureQueryFailed = 5,
        
        [Description("dx9_hardware_required")]
        DX9HardwareRequired = 6,
        
        [Description("dx10_hardware_required")]
        DX10HardwareRequired = 7,
        
        [Description("dx11_hardware_required")]
        DX11HardwareRequired = 8,
        
        [Description("dx12_hardware_required")]
        DX12HardwareRequired = 9,
        
        [Description("unknown_error_during_benchmark_run")]
        UnknownErrorDuringBenchmarkRun = 10,
        
        [Description("result_xml_export_failed")]
        ResultXmlExportFailed = 11,
        
        [Description("result_load_failed")]
        ResultLoadFailed = 12,

        [Description("result_load_failed_no_license")]
        ResultLoadFailedNoLicense = 13,
        
        [Description("saving_results_failed")]
        SavingResultsFailed = 14,
        
        [Description("parsing_monitoring_data_failed")]
        ParsingMonitoringDataFailed = 15,
        
        [Description("workload_canceled")]
        WorkloadCanceled = 16,
        
        [Description("steam_initialization_error")]
        SteamInitializationError = 17,
        
        [Description("system_info_initialization_error")]
        SystemInfoInitializationError = 18,
        
        [Description("system_info_error")]
        SystemInfoError = 19,
        
        [Description("internet_explorer_10_query_error")]
        InternetExplorer10QueryError = 20,
        
        [Description("clearing_temp_files_failed")]
        ClearingTempFilesFailed = 21,
        
        [Description("windows_vista_unsupported_version")]
        WindowsVistaUnsupportedVersion = 22,
        
        [Description("windows_7_unsupported_version")]
        Windows7UnsupportedVersion = 23,
        
        /// <summary>
        /// Last value, 24. A member added after it without an explicit number would take 25.
        /// </summary>
        [Description("windows_unsupported_version")]
        WindowsUnsupportedVersion = 24
    }
}
