/*
 * Converts between types and string type ids. init takes the base type, the idFrom methods derive
 * an id from a value, from a value plus a suggested class, or from the base type, and typeFromId
 * maps an id back to a JavaType.
 */
using System;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsontype
{
    public interface TypeIdResolver
    {
        [Signature("(Ljava/lang/Object;Ljava/lang/Class<*>;)Ljava/lang/String;")]
        string idFromValueAndType(
            object value,
            Class suggestedType);

        void init(
            JavaType baseType);

        string idFromValue(
            object value);

        string idFromBaseType();

        JavaType typeFromId(
            string id);

        JsonTypeInfo.Id getMechanism();
    }
}
