/*
 * COM interface for clock queries. The CPU getters take an update byte and a core byte, the GPU
 * getters take only a core byte, and each returns a ulong through its out parameter. The four
 * update methods take no arguments. Byte parameters limit core indexes to 0 through 255.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [TypeIdentifier]
  [Guid("CA02ED4B-BCCA-4800-9167-E209D65B0DD4")]
  [ComImport]
  public interface IMinotecSystemInfoLegacyQuery
  {
    [DispId(1)]
    void getCPUMaxClock([In] byte update, [In] byte core, out ulong clock);

    [DispId(2)]
    void getCPUIdleClock([In] byte update, [In] byte core, out ulong clock);

    [DispId(3)]
    void getGPUEngineClock([In] byte core, out ulong clock);

    [DispId(4)]
    void getGPUMemoryClock([In] byte core, out ulong clock);

    [DispId(5)]
    void updateCPU();

    [DispId(6)]
    void updateGPU();

    [DispId(7)]
    void updateApplications();

    [DispId(8)]
    void updateProcesses();
  }
}
