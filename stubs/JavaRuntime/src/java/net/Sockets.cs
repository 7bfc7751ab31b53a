// Stand-in for java.net.Socket and ServerSocket: the Groovy adapters (009 org/ralnodor/groovy) only cast to them.
namespace java.net
{
    public class Socket : java.lang.Object
    {
    }

    public class ServerSocket : java.lang.Object
    {
    }
}
