/*
 * Declares a filter keyed on PropertyWriter instead of BeanPropertyWriter. It has hooks for
 * writing a property of a POJO, for adding that property to an object schema visitor, and for
 * writing an element value; the two writing hooks may throw any Exception.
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
    public interface PropertyFilter
    {
        [Throws(new[]
        {
            "java.lang.Exception"
        })]
        void serializeAsField(
            object pojo,
            JsonGenerator generator,
            SerializerProvider provider,
            PropertyWriter writer);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        void depositSchemaProperty(
            PropertyWriter writer,
            jsonFormatVisitors.JsonObjectFormatVisitor objectVisitor,
            SerializerProvider provider);

        /// <summary>
        /// Takes the same arguments as serializeAsField, but for an element value instead of the
        /// owning object.
        /// </summary>
        [Throws(new[]
        {
            "java.lang.Exception"
        })]
        void serializeAsElement(
            object elementValue,
            JsonGenerator generator,
            SerializerProvider provider,
            PropertyWriter writer);
    }
}
