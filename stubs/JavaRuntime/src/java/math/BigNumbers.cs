// Stand-in for java.math.BigInteger and BigDecimal: the Groovy adapters (009 org/ralnodor/groovy) only cast to
// them. Nothing in the build makes one, so they hold no members.
namespace java.math
{
    public abstract class BigInteger : java.lang.Number
    {
    }

    public abstract class BigDecimal : java.lang.Number
    {
    }
}
