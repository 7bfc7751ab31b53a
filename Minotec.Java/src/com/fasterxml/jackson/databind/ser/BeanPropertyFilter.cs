/*
 * Declares an obsolete filter with two hooks that take a BeanPropertyWriter. One is called when a
 * bean's property would be written to a JsonGenerator, and may throw any Exception. The other is
 * called when the property would be added to an object schema visitor.
 */
using System;
using com.fasterxml.jackson.core;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.ser
{
    [System.ObsoleteAttribute()]
    [Deprecated()]
    public interface BeanPropertyFilter
    {
        [Throws(new[]
        {
            "java.lang.Exception"
        })]
        void serializeAsField(
            object bean,
            JsonGenerator generator,
            SerializerProvider provider,
            BeanPropertyWriter writer);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        void depositSchemaProperty(
            BeanPropertyWriter writer,
            jsonFormatVisitors.JsonObjectFormatVisitor objectVisitor,
            SerializerProvider provider);
    }
}
