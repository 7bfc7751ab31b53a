/*
 * Declares a fluent builder for type-id handling. init chooses the id kind and the resolver, and
 * inclusion, typeProperty, defaultImpl and typeIdVisibility each set one further option.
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
    /// <summary>
    /// The Signature makes T a self type bounded by this interface, so in Java each setter returns
    /// the concrete builder and calls can be chained; in C# the return type is reduced to
    /// TypeResolverBuilder.
    /// </summary>
    [Signature("<T::Lcom/fasterxml/jackson/databind/jsontype/TypeResolverBuilder<TT;>" +
        ";>Ljava/lang/Object;")]
    public interface TypeResolverBuilder
    {
        [Signature("(Lcom/fasterxml/jackson/annotation/JsonTypeInfo$Id;Lcom/fasterxml/" +
            "jackson/databind/jsontype/TypeIdResolver;)TT;")]
        TypeResolverBuilder init(
            JsonTypeInfo.Id idType,
            TypeIdResolver resolver);

        [Signature("(Lcom/fasterxml/jackson/annotation/JsonTypeInfo$As;)TT;")]
        TypeResolverBuilder inclusion(
            JsonTypeInfo.As includeAs);

        [Signature("(Ljava/lang/String;)TT;")]
        TypeResolverBuilder typeProperty(
            string propertyName);

        [Signature("()Ljava/lang/Class<*>;")]
        Class getDefaultImpl();

        [Signature("(Ljava/lang/Class<*>;)TT;")]
        TypeResolverBuilder defaultImpl(
            Class defaultImplType);

        [Signature("(Z)TT;")]
        TypeResolverBuilder typeIdVisibility(
            bool isVisible);
    }
}
