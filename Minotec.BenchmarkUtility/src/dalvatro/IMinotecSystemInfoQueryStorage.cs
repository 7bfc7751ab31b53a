/*
 * COM interface with one call that returns storage information as a BSTR string through an out
 * parameter named xml.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [Guid("A9FE1EB5-8D0A-46D3-B6FE-72FE98F92444")]
  [ComImport]
  [TypeIdentifier]
  public interface IMinotecSystemInfoQueryStorage
  {
    [DispId(1)]
    void getStorageInfo([MarshalAs(UnmanagedType.BStr)] out string xml);
  }
}
