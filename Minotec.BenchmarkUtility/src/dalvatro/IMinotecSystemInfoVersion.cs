/*
 * COM interface that returns the XML and binary version strings as BSTRs, matching the string
 * return types of ISystemInfo's GetXMLVersion and GetBinaryVersion.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [TypeIdentifier]
  [Guid("9A0ED57E-D4F6-4EE7-9B82-35140CD4B2A4")]
  [ComImport]
  public interface IMinotecSystemInfoVersion
  {
    [DispId(1)]
    void getXMLVersion([MarshalAs(UnmanagedType.BStr)] out string versionstr);

    [DispId(2)]
    void getBinVersion([MarshalAs(UnmanagedType.BStr)] out string versionstr);
  }
}
