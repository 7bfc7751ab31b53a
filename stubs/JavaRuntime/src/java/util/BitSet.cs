// Stand-in for java.util.BitSet: the Groovy adapters (009 org/ralnodor/groovy) only cast to it, so it holds no
// members.
namespace java.util
{
    public class BitSet : java.lang.Object
    {
    }
}
