/// <summary>
/// State of the xorshift generator behind data_sequence: three 32-bit words (12 bytes, the size
/// data_sequence allocates for it). Its constructor, seed and destructor are Module1.baf, bah and bag.
/// </summary>
internal struct xorshift_rng
{
    public uint x;
    public uint y;
    public uint z;
}
