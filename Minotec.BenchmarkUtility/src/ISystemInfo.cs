/*
 * Front for collecting system information. Init comes before use, since
 * IApplicationInfoBuilder.AddSystemInfo requires an initialized instance. Collect gathers the
 * data, the Update methods refresh CPU, GPU, application and process data, and getters return
 * clocks, names, memory, storage, a GUID and the XML in plain, styled or UTF-8 byte form. Its
 * getters line up with the COM interfaces in the dalvatro namespace.
 */
using System.Management;
using Microsoft.Win32;

namespace Minotec.BenchmarkUtility
{
    public interface ISystemInfo
    {
        bool Collecting { get; }
        void Collect();
        void UpdateCPU();
        void UpdateGPU();
        void UpdateApplications();
        void UpdateProcesses();
        ulong GetCPUIdleClock();
        ulong GetCPUMaxClock();
        ulong GetGPUEngineClock();
        ulong GetGPUMemoryClock();
        string GetCPUName();
        string GetCPUVendor();
        string GetGPUName();
        string GetOperatingSystem();
        string GetXMLVersion();
        string GetBinaryVersion();
        ulong GetMemory();
        int GetMultiGPUCount();
        string GetStorageInfo();
        string GetGuid();
        byte[] GetMonitoringData();
        string GetXML();
        string GetStyledXML(string style);
        byte[] GetUTF8XML();
        void Init();
        void Deinit();
    }
}
