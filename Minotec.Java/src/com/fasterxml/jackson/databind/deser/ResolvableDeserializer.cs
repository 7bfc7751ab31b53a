/*
 * Declares a resolve step that takes the deserialization context and returns nothing, so an
 * implementation keeps what it resolves in its own state; the step may throw JsonMappingException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.deser
{
    public interface ResolvableDeserializer
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        void resolve(
            DeserializationContext context);
    }
}
