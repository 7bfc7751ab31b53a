/*
 * Declares the entry points a visitable type calls to announce which JSON shape it has. Each
 * expect method takes the JavaType being described and returns a visitor specialised for one
 * shape: any, string, object, array, number, integer, boolean, null or map. The caller then
 * reports further details through that returned visitor. The interface also inherits the provider
 * getter and setter, so an implementation carries a SerializerProvider alongside the visitors.
 * Every expect method may throw JsonMappingException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsonFormatVisitors
{
    [Implements(new[]
    {
        "com.fasterxml.jackson.databind.jsonFormatVisitors.JsonFormatVisitorWithSerializerProvider"
    })]
    public interface JsonFormatVisitorWrapper :
            JsonFormatVisitorWithSerializerProvider
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonAnyFormatVisitor expectAnyFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonStringFormatVisitor expectStringFormat(
            JavaType type);

        // Object and map shapes have separate entry points with different returned visitor types,
        // so a caller picks one by the kind of type it describes.
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonObjectFormatVisitor expectObjectFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonArrayFormatVisitor expectArrayFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonNumberFormatVisitor expectNumberFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonIntegerFormatVisitor expectIntegerFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonBooleanFormatVisitor expectBooleanFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonNullFormatVisitor expectNullFormat(
            JavaType type);

        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        JsonMapFormatVisitor expectMapFormat(
            JavaType type);
    }
}
