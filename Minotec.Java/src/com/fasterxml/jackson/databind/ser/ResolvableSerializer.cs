/*
 * Declares a resolve step that takes the SerializerProvider, returns nothing and may throw
 * JsonMappingException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.ser
{
    public interface ResolvableSerializer
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        void resolve(
            SerializerProvider provider);
    }
}
