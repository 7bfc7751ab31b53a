/*
 * Holds the error prefixes, tag names, attribute names and one XPath used by the run XML format.
 * The serializers shown here spell most names as string literals rather than using these
 * constants. A changed value must therefore also be changed wherever that literal is written and
 * read. Several constants share one string, which XML allows because an element and an attribute,
 * or elements under different parents, may use the same name.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
  /// <summary>
  /// Holds only constants; the public constructor permits instances, but they carry no state.
  /// </summary>
  public sealed class BmRunXmlConstants : java.lang.Object
  {
    public const string ERROR_PARSING = "XML parsing from String failed.";
    /// <summary>
    /// Serializers append ": " and a detail to this prefix, for example "XML deserialization
    /// failed.: Could not parse BenchmarkResult value!".
    /// </summary>
    public const string ERROR_DESERIALIZATION = "XML deserialization failed.";
    public const string NODE_BENCHMARK = "benchmark";
    public const string NODE_PRODUCT = "product";
    public const string NODE_APPLICATION_INFO = "application_info";
    public const string NODE_TEST_VERSIONS = "test_versions";
    public const string NODE_TEST_VERSION = "test_version";
    public const string ATTRIBUTE_TEST = "test";
    public const string ATTRIBUTE_VERSION = "version";
    public const string NODE_TEST_INFO = "test_info";
    public const string NODE_INSTALLED_WORKLOADS = "installed_workloads";
    public const string NODE_INSTALLED_WORKLOAD = "installed_workload";
    public const string NODE_BENCHMARK_TESTS = "benchmark_tests";
    public const string NODE_BENCHMARK_TEST = "benchmark_test";
    public const string ATTRIBUTE_PASS_INDEX = "pass_index";
    public const string ATTRIBUTE_REPEAT = "repeat";
    public const string ATTRIBUTE_TEST_RUN_TYPE = "test_run_type";
    public const string NODE_WORKLOAD_SETS = "workload_sets";
    public const string NODE_WORKLOAD_SET = "workload_set";
    /// <summary>
    /// "name" serves as an attribute on workload sets and selected workloads, and as the element
    /// holding a result type's camel-case name.
    /// </summary>
    public const string ATTRIBUTE_WORKLOAD_SET_NAME = "name";
    public const string NODE_INFO = "info";
    public const string NODE_NAME = "name";
    public const string NODE_VALUE = "value";
    public const string NODE_FILE_INFO = "file_info";
    public const string NODE_CHECKSUM = "checksum";
    public const string NODE_SETS = "sets";
    public const string NODE_SET = "set";
    public const string NODE_SETTINGS = "settings";
    public const string NODE_SETTING = "setting";
    public const string NODE_INDEX = "index";
    public const string NODE_RUN_ERRORS = "run_errors";
    /// <summary>
    /// This has the same value as NODE_RUN_ERRORS because each run error entry uses its container's
    /// tag, which is how BenchmarkRunErrorsSerializer writes and reads it.
    /// </summary>
    public const string NODE_RUN_ERROR = "run_errors";
    public const string ATTRIBUTE_STATUS = "status";
    public const string NODE_WORKLOADS = "workloads";
    public const string NODE_WORKLOAD = "workload";
    public const string NODE_RESULTS = "results";
    public const string NODE_RESULT = "result";
    public const string NODE_RESULT_TYPE = "result_type";
    public const string NODE_TIME_DEVIATION = "time_deviation";
    public const string NODE_PRIMARY_RESULT = "primary_result";
    public const string NODE_SECONDARY_RESULTS = "secondary_results";
    public const string NODE_SECONDARY_RESULT = "secondary_result";
    public const string ATTRIBUTE_QUANTITY = "quantity";
    public const string NODE_OUTPUTS = "outputs";
    public const string NODE_OUTPUT = "output";
    public const string NODE_STATUS = "status";
    public const string ATTRIBUTE_CODE = "code";
    public const string NODE_COMPOUND_RESULT = "compound_result";
    public const string ATTRIBUTE_UNIT = "unit";
    /// <summary>
    /// "residual" is both an attribute name and an element name; BenchmarkResultsSerializer writes
    /// it as a child element.
    /// </summary>
    public const string ATTRIBUTE_RESIDUAL = "residual";
    public const string NODE_RESIDUAL = "residual";
    public const string NODE_SELECTED_WORKLOADS = "selected_workloads";
    public const string NODE_SELECTED_WORKLOAD = "selected_workload";
    public const string ATTRIBUTE_SELECTED_WORKLOAD_NAME = "name";
    public const string NODE_SELECTED_WORKLOAD_SET = "selected_workload_set";
    public const string ATTRIBUTE_START = "start";
    public const string ATTRIBUTE_STOP = "stop";
    public const string ATTRIBUTE_NAME = "name";
    public const string ATTRIBUTE_PRESET = "preset";
    public const string NODE_OPENCL_DEVICE_INFO = "opencl_device_info";
    public const string NODE_OPENCL11_DEVICES = "opencl_11_devices";
    public const string NODE_OPENCL12_DEVICES = "opencl_12_devices";
    public const string NODE_DEVICE = "device";
    public const string NODE_ID = "id";
    public const string NODE_SCORES = "scores";
    public const string NODE_SCORE = "score";
    public const string NODE_WARNING = "warning";
    public const string NODE_ERROR = "error";
    public const string NODE_DETAILED_INFORMATION = "detailed_information";
    public const string NODE_FPS_LOG = "fps_log";
    public const string NODE_FPS = "fps";
    public const string ATTRIBUTE_RESULT_TYPE = "result_type";
    /// <summary>
    /// The path is absolute, so it matches only when "benchmark" is the root element, as
    /// DocumentSerializer creates it.
    /// </summary>
    public const string BM_TEST_ELEMENT_XPATH = "/benchmark/test_info/benchmark_tests/benchmark_test";
    /// <summary>
    /// Unlike the other names, these are capitalised. XML names are case-sensitive, so they match
    /// only this exact spelling.
    /// </summary>
    public const string NODE_APP_INFO_STORAGE_INFO = "Storage_Info";
    public const string NODE_APP_INFO_DRIVE = "Drive";
    public const string NODE_APP_INFO_DRIVE_CAPTION = "Caption";
    public const string NODE_APP_INFO_DRIVE_SIZE_IN_BYTES = "Size";
    public const string NODE_BM_RUN_EXECUTION_STATE = "execution_state";
    public const string NODE_BM_RUN_EXECUTION_STATE_LOOPING_COUNTER = "looping_counter";
    /// <summary>
    /// This has the same value as the next constant; both name the element
    /// BmRunExecutionStateSerializer writes for a current workload index above zero.
    /// </summary>
    public const string NODE_BM_RUN_EXECUTION_FSM_CONTROL = "current_workload_index";
    public const string NODE_BM_RUN_EXECUTION_STATE_CURRENT_WORKLOAD_INDEX = "current_workload_index";
    /// <summary>
    /// The attribute holds the FSM state's name() string, not a number.
    /// </summary>
    public const string ATTRIBUTE_BM_RUN_EXECUTION_FSM_STATE = "fsm_state";
    public const string NODE_SM_CLIENT_SETTING = "clients";
    public const string NODE_SM_DATABASES_SETTING = "databases";
    public const string NODE_SM_SERVERS_SETTING = "servers";
    public const string ATTRIBUTE_LOOP = "loop";
    public const string NODE_MONITORING_DATA = "monitoring_data";
    public const string NODE_TIMESTAMP = "ts";
    public const string NODE_MILLISECONDS = "ms";
    public const string NODE_FPS_MEASUREMENT = "fps_measurements";
    public const string NODE_EVENT = "event";
    public const string ATTRIBUTE_EVENT_TIMESTAMP = "t";

    public BmRunXmlConstants()
    {
    }
  }
}
