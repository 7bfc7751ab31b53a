/*
 * Lets a type describe its JSON format by calling into the given JsonFormatVisitorWrapper for the
 * given JavaType; the call may raise JsonMappingException.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsonFormatVisitors
{
    public interface JsonFormatVisitable
    {
        [Throws(new[]
        {
            "com.fasterxml.jackson.databind.JsonMappingException"
        })]
        void acceptJsonFormatVisitor(
            JsonFormatVisitorWrapper visitor,
            JavaType type);
    }
}
