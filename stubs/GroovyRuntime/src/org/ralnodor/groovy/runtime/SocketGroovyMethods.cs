// Stand-in for Groovy's extension methods on sockets (global::org.ralnodor.groovy.runtime.SocketGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class SocketGroovyMethods
    {
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("SocketGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        public static object accept(global::java.net.ServerSocket self, bool arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("accept(ServerSocket, boolean, Closure)");
        }

        public static object accept(global::java.net.ServerSocket self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("accept(ServerSocket, Closure)");
        }

        public static object leftShift(global::java.net.Socket self, byte[] arg1)
        {
            throw Unsupported("leftShift(Socket, byte[])");
        }

        public static object leftShift(global::java.net.Socket self, object arg1)
        {
            throw Unsupported("leftShift(Socket, Object)");
        }

        public static object withObjectStreams(global::java.net.Socket self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withObjectStreams(Socket, Closure)");
        }

        public static object withStreams(global::java.net.Socket self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withStreams(Socket, Closure)");
        }
    }
}
