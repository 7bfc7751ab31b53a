/*
 * Declares annotation lookup by class, plus a count; the Signature ties the result of get to the
 * annotation type that was requested.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.lang.annotation;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.util
{
    public interface Annotations
    {
        [Signature("<A::Ljava/lang/annotation/Annotation;>(Ljava/lang/Class<TA;>;)TA;")]
        Annotation get(
            Class annotationClass);

        int size();
    }
}
