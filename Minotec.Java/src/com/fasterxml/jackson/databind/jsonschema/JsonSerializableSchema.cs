/*
 * Defines a Jackson annotation that is kept at runtime and placed on types, carrying schema hints.
 * It holds an id, a schema type that defaults to "any", and two deprecated string members that
 * default to the NO_VALUE marker.
 */
using System;
using com.fasterxml.jackson.annotation;
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.lang.annotation;
using java.text;
using java.util;

namespace com.fasterxml.jackson.databind.jsonschema
{
    [Implements(new[]
    {
        "java.lang.annotation.Annotation"
    })]
    [AnnotationAttribute("com.fasterxml.jackson.databind.jsonschema.JsonSerializableSchemaAttribute" +
        "")]
    [JacksonAnnotation()]
    [Modifiers(Modifiers.Public | Modifiers.Interface |
        Modifiers.Abstract | Modifiers.Annotation)]
    [Retention(RetentionPolicy.__Enum.RUNTIME)]
    [Target(new[] { ElementType.__Enum.TYPE })]
    public interface JsonSerializableSchema : Annotation
    {
        // Equals the default of the two deprecated members below, so a member that still holds
        // this value was left at its default.
        public const string NO_VALUE = "##irrelevant";

        [AnnotationDefault("")]
        string id();

        [AnnotationDefault("any")]
        string schemaType();

        [System.ObsoleteAttribute()]
        [Deprecated()]
        [AnnotationDefault("##irrelevant")]
        string schemaObjectPropertiesDefinition();

        [System.ObsoleteAttribute()]
        [Deprecated()]
        [AnnotationDefault("##irrelevant")]
        string schemaItemDefinition();

        // Repeats NO_VALUE as a constant on a class hidden from Java, so .NET code can reach the
        // value through a class as well as through the interface.
        [HideFromJava()]
        public static class __Fields
        {
            public const string NO_VALUE = "##irrelevant";
        }
    }
}
