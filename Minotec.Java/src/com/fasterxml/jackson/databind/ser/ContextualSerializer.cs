/*
 * Declares one hook that returns a JsonSerializer suited to the given property and provider. The
 * Signature records a wildcard JsonSerializer type that C# does not keep, and the call may throw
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
    public interface ContextualSerializer
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        [Signature("(Lcom/fasterxml/jackson/databind/SerializerProvider;Lcom/fasterxml/jackso" +
            "n/databind/BeanProperty;)Lcom/fasterxml/jackson/databind/JsonSerializer<*>;")]
        JsonSerializer createContextual(
            SerializerProvider provider,
            BeanProperty property);
    }
}
