/*
 * COM interface matched by GUID. Here collect takes no key, getUTF8XML returns a byte array, and
 * getGuid returns a BSTR string.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [TypeIdentifier]
  [Guid("CD1ED9E7-56FB-4C95-996C-CC86DF51165B")]
  [ComImport]
  public interface IMinotecSystemInfo3
  {
    [DispId(1)]
    void collect();

    [DispId(2)]
    void getUTF8XML(out byte[] xml);

    [DispId(3)]
    void getGuid([MarshalAs(UnmanagedType.BStr)] out string guid);
  }
}
