/*
 * COM interface matched by GUID and marked for type equivalence. collect takes a string key, while
 * getXML and getXMLStyled return BSTR strings through out parameters, with the styled form taking
 * a style name.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;


namespace dalvatro
{
  [TypeIdentifier]
  [Guid("93382A45-8441-4A42-BE09-95C7D0550B94")]
  [ComImport]
  public interface IMinotecSystemInfo2
  {
    [DispId(1)]
    void collect([In] [MarshalAs(UnmanagedType.BStr)] string key);

    [DispId(2)]
    void getXML([MarshalAs(UnmanagedType.BStr)] out string xml);

    [DispId(3)]
    void getXMLStyled([MarshalAs(UnmanagedType.BStr)] out string xml, [In] [MarshalAs(UnmanagedType.BStr)] string style);
  }
}
