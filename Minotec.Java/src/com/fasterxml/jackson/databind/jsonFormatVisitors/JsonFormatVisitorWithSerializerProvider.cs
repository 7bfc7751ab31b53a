/*
 * Declares a getter and setter pair for the SerializerProvider that a format visitor carries.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsonFormatVisitors
{
    public interface JsonFormatVisitorWithSerializerProvider
    {
        SerializerProvider getProvider();

        void setProvider(
            SerializerProvider provider);
    }
}
