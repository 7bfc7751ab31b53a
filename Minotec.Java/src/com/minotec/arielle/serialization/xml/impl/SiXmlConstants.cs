/*
 * Holds the element names of the system-information XML, one string constant per node. They are
 * grouped by section: operating system and display, storage, motherboard and BIOS, memory and SPD
 * modules, GPU details, processors and cores, and power scheme. Some values are shared by more
 * than one constant, so the same element name appears in different sections, and only the parent
 * element tells such nodes apart.
 */
namespace com.minotec.arielle.serialization.xml.impl
{
    /// <summary>
    /// Because these are const, each value is copied into the referencing code at compile time, so
    /// changing one means rebuilding the callers. Changing a value also changes which element names
    /// existing XML must contain to be matched.
    /// </summary>
    public sealed class SiXmlConstants :
      java.lang.Object
    {

        #region static instance fields
        public const string NODE_SYSTEM_INFO = "System_Info";
        /// <summary>
        /// This value contains a space, which an XML element name cannot contain, so the DOM
        /// rejects it if it is passed to createElement.
        /// </summary>
        public const string NODE_NO_SYSTEM_INFO = "No System_Info";
        /// <summary>
        /// Same text as NODE_WINDOWS_VERSION; either constant names the same element, and the
        /// parent node separates the two meanings.
        /// </summary>
        public const string NODE_VERSION = "Version";
        public const string NODE_OPERATING_SYSTEM_INFO = "Operating_System_Info";
        /// <summary>
        /// Same text as NODE_POWER_SCHEME_NAME, so a lookup by this name must be scoped to the
        /// right parent.
        /// </summary>
        public const string NODE_NAME = "Name";
        public const string NODE_MODEL = "Model";
        public const string NODE_WINDOWS_ENVIRONMENT = "Windows_Environment";
        public const string NODE_WINDOWS_VERSION = "Version";
        public const string NODE_DESKTOP_WIDTH = "Desktop_Width";
        public const string NODE_DESKTOP_HEIGHT = "Desktop_Height";
        public const string NODE_DOUBLE_VALUE = "DoubleValue";
        public const string NODE_STORAGE_DEVICES = "Storage_Devices";
        public const string NODE_STORAGE_DEVICE = "Storage_Device";
        /// <summary>
        /// The constant names state the unit, bytes, but the element names do not, so nothing in
        /// the XML itself records the unit.
        /// </summary>
        public const string NODE_STORAGE_SIZE_IN_BYTES = "Size";
        public const string NODE_STORAGE_WRITE_CACHE_ENABLED = "Write_cache_enabled";
        public const string NODE_STORAGE_WRITE_CACHE_IS_POWER_PROTECTED = "Write_cache_is_power_protected";
        public const string NODE_STORAGE_CAPACITY_IN_BYTES = "Capacity";
        public const string NODE_CPUID_INFO = "CPUID_Info";
        public const string NODE_MOTHERBOARD = "Motherboard";
        public const string NODE_BIOS_VENDOR = "BIOS_Vendor";
        public const string NODE_BIOS_VERSION = "BIOS_Version";
        public const string NODE_BIOS_DATE = "BIOS_Date";
        public const string NODE_MAINBOARD_VENDOR = "Mainboard_Vendor";
        public const string NODE_MAINBOARD_MODEL = "Mainboard_Model";
        public const string NODE_SYSTEM_PRODUCT_NAME = "System_Product_Name";
        public const string NODE_NORTHBRIDGE_VENDOR = "North_Bridge_Vendor";
        public const string NODE_NORTHBRIDGE_MODEL = "North_Bridge_Model";
        public const string NODE_CPU_INFO = "CPU_Info";
        public const string NODE_PHYSICAL_PROCESSORS = "Physical_Processors";
        public const string NODE_LOGICAL_PROCESSORS = "Logical_Processors";
        public const string NODE_LOCALE = "Locale";
        public const string NODE_MEMORY = "Memory";
        /// <summary>
        /// Same text as NODE_CLOCK_FREQ, so either constant produces or finds the same element.
        /// </summary>
        public const string NODE_CLOCK_FREQUENCY = "Clock_Frequency";
        public const string NODE_CAS_LATENCY = "CAS_Latency";
        public const string NODE_RAS_TO_CAS_DELAY = "RAS_To_CAS_Delay";
        public const string NODE_RAS_PRECHARGE = "RAS_Precharge";
        public const string NODE_TRAS = "TRAS";
        public const string NODE_COMMAND_RATE = "Command_Rate";
        public const string NODE_MEMORY_SIZE = "Memory_Size";
        public const string NODE_CLOCK_FREQ = "Clock_Frequency";
        public const string NODE_MEMORY_TYPE = "Memory_Type";
        public const string NODE_SPD_INFO = "SPD_Info";
        public const string NODE_SPD_MODULES = "SPD_Modules";
        public const string NODE_SPD_MODULE = "SPD_Module";
        public const string NODE_MANUFACTURER = "Manufacturer";
        public const string NODE_MODULE_SPECIFICATION = "Module_Specification";
        public const string NODE_MODULE_SIZE = "Module_Size";
        public const string NODE_MODULE_TYPE = "Module_Type";
        public const string NODE_MARKETING_FREQUENCY = "Marketing_Frequency";
        public const string NODE_MAX_TRANSFER_RATE = "Max_Transfer_Rate";
        /// <summary>
        /// From here the GPU element names are upper case, unlike the mixed-case names elsewhere.
        /// XML names are case-sensitive, so lookups must match this casing exactly.
        /// </summary>
        public const string NODE_GPUZ_INFO = "GPUZ_Info";
        public const string NODE_GPUS = "GPUs";
        public const string NODE_GPU = "GPU";
        public const string NODE_CARD_NAME = "CARD_NAME";
        public const string NODE_GPU_NAME = "GPU_NAME";
        public const string NODE_VENDOR_NAME = "VENDOR_NAME";
        public const string NODE_MEM_SIZE = "MEM_SIZE";
        public const string NODE_MEM_TYPE = "MEM_TYPE";
        public const string NODE_PROCESS_SIZE = "PROCESS_SIZE";
        public const string NODE_CLOCK_GPU = "CLOCK_GPU";
        public const string NODE_CLOCK_GPU_DEFAULT = "CLOCK_GPU_DEFAULT";
        public const string NODE_CLOCK_MEM = "CLOCK_MEM";
        public const string NODE_CLOCK_MEM_DEFAULT = "CLOCK_MEM_DEFAULT";
        public const string NODE_CLOCK_SHADER = "CLOCK_SHADER";
        public const string NODE_CLOCK_SHADER_DEFAULT = "CLOCK_SHADER_DEFAULT";
        public const string NODE_DRIVER_VER = "DRIVER_VER";
        public const string NODE_DRIVER_DATE = "DRIVER_DATE";
        public const string NODE_MULTI_GPU_STATUS = "MULTI_GPU_STATUS";
        /// <summary>
        /// The value includes "GPU" although the constant name does not, so search by the value,
        /// not the constant name, when tracing elements in a file.
        /// </summary>
        public const string NODE_CLOCK_BOOST = "CLOCK_GPU_BOOST";
        public const string NODE_CLOCK_BOOST_DEFAULT = "CLOCK_GPU_BOOST_DEFAULT";
        /// <summary>
        /// A plural name holding the singular one below follows the container-and-item pattern also
        /// used by Storage_Devices, SPD_Modules, GPUs and Cores.
        /// </summary>
        public const string NODE_PROCESSORS = "Processors";
        public const string NODE_PROCESSOR = "Processor";
        public const string NODE_CORE_COUNT = "Core_Count";
        public const string NODE_THREAD_COUNT = "Thread_Count";
        public const string NODE_PROCESSOR_NAME = "Processor_Name";
        public const string NODE_PROCESSOR_FAMILY = "Processor_Family";
        public const string NODE_PROCESSOR_EXTENDED_FAMILY = "Processor_Extended_Family";
        public const string NODE_PROCESSOR_MODEL = "Processor_Model";
        public const string NODE_PROCESSOR_EXTENDED_MODEL = "Processor_Extended_Model";
        public const string NODE_PROCESSOR_STEPPING_ID = "Processor_Stepping_ID";
        public const string NODE_PROCESSOR_CODE_NAME = "Processor_Code_Name";
        public const string NODE_PROCESSOR_PACKAGE = "Processor_Package";
        public const string NODE_PROCESSOR_SPECIFICATION = "Processor_Specification";
        public const string NODE_MAX_CACHE_LEVEL = "Max_Cache_Level";
        public const string NODE_VOLTAGE_ID = "Voltage_ID";
        public const string NODE_STOCK_CLOCK_FREQUENCY = "Stock_Clock_Frequency";
        public const string NODE_MANUFACTURING_PROCESS = "Manufacturing_Process";
        public const string NODE_VIRTUAL_TECHNOLOGY_ENABLED = "Virtual_Technology_Enabled";
        public const string NODE_HYPER_THREADING_ENABLED = "Hyper_Threading_Enabled";
        public const string NODE_PROCESSOR_INSTRUCTION_SETS = "Processor_Instruction_Sets";
        public const string NODE_CORES = "Cores";
        public const string NODE_CORE = "Core";
        public const string NODE_CORE_CLOCK_FREQUENCY = "Core_Clock_Frequency";
        public const string NODE_CORE_CLOCK_MULTIPLIER = "Core_Clock_Multiplier";
        public const string NODE_CORE_TEMPERATURE = "Core_Temperature";
        /// <summary>
        /// "Load" and "Loads" differ only by the trailing "s", so a mistyped constant still yields
        /// a valid but different element name.
        /// </summary>
        public const string NODE_LOAD = "Load";
        public const string NODE_LOADS = "Loads";
        public const string NODE_MAX_FREQ = "Max_Freq";
        public const string NODE_HIGHEST_FREQ = "Highest_Freq";
        /// <summary>
        /// The element is "Power_Scheme", without the "_Info" suffix in the constant name. The next
        /// two constants, GUID and Name, are the ones named for the power scheme.
        /// </summary>
        public const string NODE_POWER_SCHEME_INFO = "Power_Scheme";
        public const string NODE_POWER_SCHEME_GUID = "GUID";
        public const string NODE_POWER_SCHEME_NAME = "Name";
        #endregion
    }
}
