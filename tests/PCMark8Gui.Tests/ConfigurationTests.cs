/*
 * Builds a Configuration from system information XML and checks the display strings it derives for
 * processors, display adapters, memory modules and system details. Read switches the thread to the
 * invariant culture during construction and then restores it, so the expected number formats do
 * not depend on the machine. The tests cover the full layout with CPUID_Info and GPUZ_Info
 * sections and the fallback to Display_Adapter and DirectX entries. They also cover a stock clock
 * taken from Internal_Clock_Maximum.
 */
using System.Globalization;
using System.Threading;
using System.Xml;
using Minotec.PCMark8.PCMark8Gui;
using Xunit;

namespace PCMark8Gui.Tests
{
    /// <summary>
    /// The hardware the results tab and the details window show, read from a result's system information XML.
    /// </summary>
    public class ConfigurationTests
    {
        private static Configuration Read(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            // The old culture is restored in finally, so the thread keeps it even if construction
            // throws.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                return new Configuration(doc);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SystemInfoXml_GivesProcessorGraphicsMemoryAndSystem()
        {
            // The storage list includes an "Unknown device" entry between the two named disks.
            Configuration config = Read(@"<System_Info>
  <Version>4.20</Version>
  <Operating_System_Info>
    <Name>Windows 7</Name><Windows_Environment>64-bit</Windows_Environment>
    <Desktop_Width><DoubleValue exp='3' base='10'>1.92</DoubleValue></Desktop_Width>
    <Desktop_Height><DoubleValue exp='0' base='10'>1080</DoubleValue></Desktop_Height>
  </Operating_System_Info>
  <Storage><Storage_Device><Name>Disk A</Name></Storage_Device><Storage_Device><Name>Unknown device</Name></Storage_Device>
    <Storage_Device><Name>Disk B</Name></Storage_Device></Storage>
  <CPUID_Info>
    <Processor>
      <Core_Count>2</Core_Count><Thread_Count>4</Thread_Count><Processor_Specification>Test CPU @ 3.50GHz</Processor_Specification>
      <Max_Cache_Level>3</Max_Cache_Level><Stock_Clock_Frequency>3500</Stock_Clock_Frequency><Manufacturing_Process>0.022</Manufacturing_Process>
      <Virtual_Technology_Enabled>1</Virtual_Technology_Enabled><Hyper_Threading_Enabled>0</Hyper_Threading_Enabled>
      <Processor_Instruction_Sets><SSE>1</SSE><SSE2>1</SSE2><AVX>0</AVX></Processor_Instruction_Sets>
      <Cores><Core><Core_Clock_Frequency>3400.12</Core_Clock_Frequency></Core><Core><Core_Clock_Frequency>3600.46</Core_Clock_Frequency></Core></Cores>
    </Processor>
    <Motherboard><BIOS_Vendor>V</BIOS_Vendor><BIOS_Version>1.2</BIOS_Version><BIOS_Date>2013</BIOS_Date></Motherboard>
    <Memory><Clock_Frequency>800</Clock_Frequency><CAS_Latency>9</CAS_Latency><RAS_To_CAS_Delay>9</RAS_To_CAS_Delay>
      <RAS_Precharge>9</RAS_Precharge><TRAS>24</TRAS><Command_Rate>1</Command_Rate></Memory>
    <SPD_Info><SPD_Modules>
      <SPD_Module><Manufacturer>M</Manufacturer><Module_Size>4096</Module_Size><Module_Type>9</Module_Type></SPD_Module>
      <SPD_Module><Manufacturer>M</Manufacturer><Module_Size>4096</Module_Size><Module_Type>9</Module_Type></SPD_Module>
    </SPD_Modules></SPD_Info>
  </CPUID_Info>
  <GPUZ_Info><GPUs><GPU><CARD_NAME>Test GPU</CARD_NAME><MEM_SIZE>2048</MEM_SIZE><CLOCK_GPU>1050.04</CLOCK_GPU>
    <DRIVER_VER>9.18</DRIVER_VER><DRIVER_DATE>2013-05-01</DRIVER_DATE></GPU></GPUs></GPUZ_Info>
</System_Info>");

            Processor cpu = Assert.Single(config.Processors);
            Assert.Equal("Test CPU @ 3.50GHz", cpu.Specification);
            Assert.Equal(2, cpu.CoreCount);
            // The highest core clock, 3600.46, is shown to one decimal as 3600.5.
            Assert.Equal("3600.5 MHz", cpu.MaxClockFrequency);
            Assert.Equal("3500 MHz", cpu.StockClockFrequency);
            // 0.022 scaled by 1000 gives 22.
            Assert.Equal("22 nm", cpu.ManufacturingProcess);
            // Only instruction sets flagged 1 are listed, so AVX at 0 is left out.
            Assert.Equal("SSE SSE2", cpu.Instructions);
            Assert.Equal("L3", cpu.MaxCacheLevel);
            // The flags 1 and 0 read as Yes and No.
            Assert.Equal("Yes", cpu.VirtualTechnology);
            Assert.Equal("No", cpu.HyperThreading);

            DisplayAdapter gpu = Assert.Single(config.DisplayAdapters);
            Assert.Equal("Test GPU", gpu.Name);
            Assert.Equal("2048 MB", gpu.MemorySize);
            // CLOCK_GPU 1050.04 is shown as a whole number.
            Assert.Equal("1050 MHz", gpu.GpuClock);
            Assert.Equal("9.18 / 2013-05-01", gpu.DriverVersion);

            Assert.Equal("Windows 7 64-bit", config.System.OS);
            // Desktop_Width is 1.92 with exponent 3, giving 1920.
            Assert.Equal("1920 x 1080 px", config.System.DesktopResolution);
            // The "Unknown device" entry is dropped, and the other names are joined with a comma.
            Assert.Equal("Disk A, Disk B", config.System.StorageDevices);
            Assert.Equal("1.2 2013", config.System.BIOS);
            // The two 4096 MB modules add up to 8192MB.
            Assert.Equal("8192MB", config.System.TotalMemory);
            Assert.Equal(2, config.MemoryModules.Count);
            // Besides the module's manufacturer, size and type, the string carries the Memory
            // section's 800 clock and its timings 9-9-9-24 with command rate 1T; module type 9 is
            // printed as DDR3.
            Assert.Equal("M 4096MB  DDR3 (800MHz 9-9-9-24-1T) 0MHz 0MB/s", config.MemoryModules[0].ToString());
        }

        [Fact]
        public void WithoutGpuZ_AdaptersComeFromDisplayAdaptersAtTheirCurrentLevel()
        {
            // Only one adapter results, although two Display_Adapter entries are given; the driver
            // text can come only from the DirectX device.
            Configuration config = Read(@"<System_Info>
  <Display_Adapter><Name>Old GPU</Name></Display_Adapter>
  <Display_Adapter>
    <Name>Test Graphics 4000</Name><Code_Name>TG</Code_Name><Memory_Size>1024</Memory_Size>
    <Current_Performance_Level>1</Current_Performance_Level>
    <Performance_Levels>
      <Level><Index>0</Index><GPU_Clock>350</GPU_Clock></Level>
      <Level><Index>1</Index><GPU_Clock>1150</GPU_Clock><Memory_Clock>800</Memory_Clock></Level>
    </Performance_Levels>
  </Display_Adapter>
  <DirectX><Display_Device><Description>graphics 4000</Description><Driver_Version>9.17</Driver_Version><Driver_Date>2012</Driver_Date></Display_Device></DirectX>
</System_Info>");

            DisplayAdapter gpu = Assert.Single(config.DisplayAdapters);
            Assert.Equal("Test Graphics 4000", gpu.Name);
            Assert.Equal("1024 MB", gpu.MemorySize);
            // Current_Performance_Level 1 selects the level with Index 1, so 1150 MHz rather than
            // 350.
            Assert.Equal("1150 MHz", gpu.GpuClock);
            Assert.Equal("800 MHz", gpu.MemoryClock);
            Assert.Equal("9.17 / 2012", gpu.DriverVersion);
            // No CPUID section: no memory figures.
            Assert.Empty(config.MemoryModules);
            Assert.Null(config.System.TotalMemory);
        }

        [Fact]
        public void UnreadableStockClock_IsTakenFromTheMaximumInternalClock()
        {
            Configuration config = Read(@"<System_Info>
  <CPUID_Info><Processor><Core_Count>4</Core_Count><Stock_Clock_Frequency>-1</Stock_Clock_Frequency><Cores /></Processor></CPUID_Info>
  <CPU_Info><Central_Processing_Units><Central_Processing_Unit>
    <Internal_Clock_Maximum><DoubleValue exp='9' base='10'>3.5</DoubleValue></Internal_Clock_Maximum>
  </Central_Processing_Unit></Central_Processing_Units></CPU_Info>
</System_Info>");

            // The -1 stock clock gives way to 3.5 * 10^9, divided by 10^6 to give 3500.
            Assert.Equal("3500MHz", Assert.Single(config.Processors).StockClockFrequency);
        }

        [Fact]
        public void ProcessorWithoutCoresOrMaximumInternalClock_StillLoads()
        {
            Configuration config = Read(@"<System_Info>
  <CPUID_Info><Processor><Core_Count>4</Core_Count><Stock_Clock_Frequency>-1</Stock_Clock_Frequency></Processor></CPUID_Info>
</System_Info>");

            Processor cpu = Assert.Single(config.Processors);
            Assert.Equal(4, cpu.CoreCount);
            // With neither Cores nor CPU_Info, the -1 value is printed as it stands.
            Assert.Equal("-1 MHz", cpu.StockClockFrequency);
        }
    }
}
