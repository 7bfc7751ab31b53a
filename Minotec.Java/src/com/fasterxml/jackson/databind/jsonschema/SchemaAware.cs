/*
 * Declares two overloads that build a JsonNode schema from a SerializerProvider and a reflected
 * type hint. The second overload adds an optional flag, and both may throw JsonMappingException.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.lang.reflect;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsonschema
{
    public interface SchemaAware
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonNode getSchema(
            SerializerProvider provider,
            java.lang.reflect.Type typeHint);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonNode getSchema(
            SerializerProvider provider,
            java.lang.reflect.Type typeHint,
            bool optional);
    }
}
