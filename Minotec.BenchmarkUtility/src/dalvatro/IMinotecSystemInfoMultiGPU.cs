/*
 * COM interface that returns the GPU count as an unsigned int, while ISystemInfo.GetMultiGPUCount
 * returns int.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [Guid("529EEE5B-86C5-4DB1-A27E-BC2633BEC7D2")]
  [ComImport]
  [TypeIdentifier]
  public interface IMinotecSystemInfoMultiGPU
  {
    [DispId(1)]
    void getMultiGPUCount(out uint count);
  }
}
