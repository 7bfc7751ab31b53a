/*
 * Declares one hook that gives back a KeyDeserializer fitted to the given property and
 * deserialization context, and may throw JsonMappingException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.deser
{
    public interface ContextualKeyDeserializer
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        KeyDeserializer createContextual(
            DeserializationContext context,
            BeanProperty property);
    }
}
