// Stand-in for the rtl string and reference types: a string handle word pointing at a counted
// UTF-16 string, and a reference word pointing at a counted object (vtable word, then the count).
public struct _rtl_uString
{
    public int refCount;
    public int length;
    public ushort buffer;
}

namespace rtl
{
    public struct OUString { public int pData; }

    public struct lv { public int m_pBody; }
}
