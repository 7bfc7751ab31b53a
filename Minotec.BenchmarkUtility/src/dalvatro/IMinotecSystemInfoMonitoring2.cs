/*
 * COM interface with a single member that returns monitoring data as a byte array; its DispId is
 * 4, not 1.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [TypeIdentifier]
  [Guid("07B410BC-07FC-48BB-9E96-CBB51E22A64F")]
  [ComImport]
  public interface IMinotecSystemInfoMonitoring2
  {
    [DispId(4)]
    void getMonitoringData(out byte[] data);
  }
}
