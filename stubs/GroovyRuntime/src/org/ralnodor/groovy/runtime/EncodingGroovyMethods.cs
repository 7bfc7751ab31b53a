// Stand-in for Groovy's Base64 and hex encoding extension methods (global::org.ralnodor.groovy.runtime.EncodingGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class EncodingGroovyMethods
    {
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("EncodingGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        public static object decodeBase64(string self)
        {
            throw Unsupported("decodeBase64(String)");
        }

        public static object decodeHex(string self)
        {
            throw Unsupported("decodeHex(String)");
        }

        public static object encodeBase64(byte[] self)
        {
            throw Unsupported("encodeBase64(byte[])");
        }

        public static object encodeBase64(byte[] self, bool arg1)
        {
            throw Unsupported("encodeBase64(byte[], boolean)");
        }

        public static object encodeBase64(global::java.lang.Byte[] self)
        {
            throw Unsupported("encodeBase64(Byte[])");
        }

        public static object encodeBase64(global::java.lang.Byte[] self, bool arg1)
        {
            throw Unsupported("encodeBase64(Byte[], boolean)");
        }

        public static object encodeHex(byte[] self)
        {
            throw Unsupported("encodeHex(byte[])");
        }

        public static object encodeHex(global::java.lang.Byte[] self)
        {
            throw Unsupported("encodeHex(Byte[])");
        }
    }
}
