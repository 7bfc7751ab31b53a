/*
 * Declares one generic callback that builds a value from an AnnotatedMember; the Signature
 * attribute keeps the Java type parameter T, which the C# return type reduces to object.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.introspect
{
    [Signature("<T:Ljava/lang/Object;>Ljava/lang/Object;")]
    public interface WithMember
    {
        [Signature("(Lcom/fasterxml/jackson/databind/introspect/AnnotatedMember;)TT;")]
        object withMember(
            AnnotatedMember member);
    }
}
