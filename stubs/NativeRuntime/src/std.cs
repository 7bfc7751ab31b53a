// Stand-in for the C++ standard library types the module instantiates (32-bit layouts): vectors and their
// value holders (first, last, end-of-storage words), iterators (one pointer word), empty allocators and
// wide strings (8 inline characters or a heap pointer, then size and capacity).
namespace std
{
    public struct _Container_base0 { }

    /// <summary>
    /// The library's vector and iterator members are typed pointers that step by whole elements.
    /// Here they are plain int addresses, also in the _Ptr iterators below, so code walking a range
    /// must step by the element's byte size itself, as the Native destructors do with 4 and
    /// sizeof(Parameter).
    /// </summary>
    public struct gw { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lh { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct li { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lj { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lk { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ll { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lm { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ln { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lo { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lp { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lq { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lr { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ls { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct lt { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct mm { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct mq { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct mv { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct na { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct nf { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct nk { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct np { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct nu { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct nz { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct oe { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ok { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct op { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ov { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct pb { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct qk { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct qo { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct qs { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct qw { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ra { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct re { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct ri { public int _Myfirst; public int _Mylast; public int _Myend; }
    public struct rm { public int _Myfirst; public int _Mylast; public int _Myend; }

    public struct ee { public int _Ptr; }
    public struct ef { public int _Ptr; }
    public struct eg { public int _Ptr; }
    public struct eh { public int _Ptr; }
    public struct ei { public int _Ptr; }
    public struct ej { public int _Ptr; }
    public struct ek { public int _Ptr; }
    public struct el { public int _Ptr; }
    public struct em { public int _Ptr; }
    public struct en { public int _Ptr; }
    public struct eo { public int _Ptr; }
    public struct ep { public int _Ptr; }
    public struct eq { public int _Ptr; }
    public struct lg { public int _Ptr; }
    public struct lu { public int _Ptr; }
    public struct lx { public int _Ptr; }

    public struct mb { }
    public struct mh { }
    public struct ml { }
    public struct mn { }
    public struct mr { }
    public struct ms { }
    public struct mw { }
    public struct mx { }
    public struct nb { }
    public struct nc { }
    public struct ng { }
    public struct nh { }
    public struct nl { }
    public struct nm { }
    public struct nq { }
    public struct nr { }
    public struct nv { }
    public struct nw { }
    public struct oa { }
    public struct ob { }
    public struct of { }
    public struct og { }
    public struct oj { }
    public struct ol { }
    public struct oq { }
    public struct os { }
    public struct ow { }
    public struct ox { }
    public struct pa { }
    public struct pc { }

    /// <summary>
    /// In the library, _Buf is one arm of a union whose other arm is the heap pointer. This stub
    /// declares no pointer member, so a string whose _Myres is 8 or more keeps its heap address in
    /// the first 4 bytes of _Buf.
    /// </summary>
    public unsafe struct fy { public fixed ushort _Buf[8]; public int _Mysize; public int _Myres; }
    public unsafe struct me { public fixed ushort _Buf[8]; public int _Mysize; public int _Myres; }
    public unsafe struct mk { public fixed ushort _Buf[8]; public int _Mysize; public int _Myres; }
}
