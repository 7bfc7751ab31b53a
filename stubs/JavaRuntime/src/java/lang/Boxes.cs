// Stand-in for the java.lang types the Groovy adapters (009 org/ralnodor/groovy) only cast to or name:
// Byte, Short, Appendable, StringBuffer and Process. Nothing in the build makes one, so they hold no members.
namespace java.lang
{
    public abstract class Byte : Number
    {
    }

    public abstract class Short : Number
    {
    }

    public interface Appendable
    {
    }

    /// <summary>The synchronized string builder.</summary>
    public abstract class StringBuffer : Object
    {
    }

    /// <summary>A started operating-system process.</summary>
    public abstract class Process : Object
    {
    }
}
