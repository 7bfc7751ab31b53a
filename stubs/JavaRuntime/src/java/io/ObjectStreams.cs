// Stand-in for the java.io streams the Groovy adapters (009 org/ralnodor/groovy) only cast to: object and data
// streams and the buffered writer.
namespace java.io
{
    public abstract class ObjectInputStream : InputStream
    {
    }

    public abstract class ObjectOutputStream : OutputStream
    {
    }

    public abstract class DataInputStream : InputStream
    {
    }

    public abstract class BufferedWriter : Writer
    {
    }
}
