// Stand-in for the Jackson annotations (com.fasterxml.jackson.annotation, databind.annotation) as IKVM turns
// them into .NET attributes. IKVM's object[] form is { (byte)'@', "Ltype;", name, value, ... }.
using System;

namespace com.fasterxml.jackson.annotation
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonIgnoreAttribute : Attribute
    {
        public JsonIgnoreAttribute()
            : this(true)
        {
        }

        public JsonIgnoreAttribute(bool value)
        {
            this.value = value;
        }

        public JsonIgnoreAttribute(object[] definition)
            : this(JacksonAnnotation.element(definition, "value") is bool b ? b : true)
        {
        }

        /// <summary>Whether the annotated property is ignored (Jackson's default: true).</summary>
        public bool value { get; private set; }

        /// <summary>The same, as some converted files set it by name.</summary>
        public bool Value { get => value; set => this.value = value; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonIgnorePropertiesAttribute : Attribute
    {
        public JsonIgnorePropertiesAttribute()
        {
        }

        public JsonIgnorePropertiesAttribute(object[] definition)
        {
            ignoreUnknown = JacksonAnnotation.element(definition, "ignoreUnknown") is bool b && b;
        }

        /// <summary>Unknown JSON properties are skipped instead of failing the read.</summary>
        public bool ignoreUnknown { get; set; }
    }

    /// <summary>Names a property (value) on a field, accessor or creator parameter.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonPropertyAttribute : Attribute
    {
        public JsonPropertyAttribute()
        {
        }

        public JsonPropertyAttribute(string value)
        {
            this.value = value;
        }

        /// <summary>The element name and its value, as some converted files write it ("value", "name").</summary>
        public JsonPropertyAttribute(string element, string value)
        {
            this.value = value;
        }

        public JsonPropertyAttribute(string element, string[] value)
        {
            this.value = value != null && value.Length > 0 ? value[0] : null;
        }

        public JsonPropertyAttribute(object[] definition)
        {
            value = JacksonAnnotation.element(definition, "value") as string;
        }

        /// <summary>The JSON name, or null/empty for the Java name.</summary>
        public string value { get; set; }

        /// <summary>The same, as some converted files set it by name.</summary>
        public string Value { get => value; set => this.value = value; }
    }

    /// <summary>Marks the constructor or static factory Jackson uses to create instances.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonCreatorAttribute : Attribute
    {
        public JsonCreatorAttribute()
        {
        }

        public JsonCreatorAttribute(object[] definition)
        {
        }

        public bool Value { get; set; } = true;
    }

    /// <summary>Marks the accessor whose result stands for the whole object in JSON.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonValueAttribute : Attribute
    {
        public JsonValueAttribute()
        {
        }

        public JsonValueAttribute(object[] definition)
        {
            value = !(JacksonAnnotation.element(definition, "value") is bool b) || b;
        }

        public bool value { get; } = true;
    }

    public static class JsonInclude
    {
        public enum Include
        {
            ALWAYS,
            NON_NULL,
            NON_ABSENT,
            NON_EMPTY,
            NON_DEFAULT,
        }
    }

    /// <summary>Which property values are written: ALWAYS, NON_NULL, NON_EMPTY, NON_DEFAULT.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonIncludeAttribute : Attribute
    {
        public JsonIncludeAttribute(JsonInclude.Include value)
        {
            this.value = value;
        }

        public JsonIncludeAttribute(object[] definition)
        {
            value = JsonInclude.Include.ALWAYS;
            if (JacksonAnnotation.element(definition, "value") is object[] e && e.Length > 2 && e[2] is string name)
                value = (JsonInclude.Include)Enum.Parse(typeof(JsonInclude.Include), name);
        }

        public JsonInclude.Include value { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonPropertyOrderAttribute : Attribute
    {
        public JsonPropertyOrderAttribute()
        {
        }

        public JsonPropertyOrderAttribute(object[] definition)
        {
            alphabetic = JacksonAnnotation.element(definition, "alphabetic") is bool b && b;
        }

        /// <summary>Properties are written in name order.</summary>
        public bool alphabetic { get; set; }
    }

    public static class JsonTypeInfo
    {
        public enum Id
        {
            NAME,
        }

        public enum As
        {
            PROPERTY,
        }
    }

    /// <summary>Polymorphic type handling: with Id.NAME and As.PROPERTY, the "property" member names the subtype.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class JsonTypeInfoAttribute : Attribute
    {
        public JsonTypeInfo.Id use { get; set; }

        public JsonTypeInfo.As include { get; set; }

        public string property { get; set; }
    }

    /// <summary>The named subtypes of a polymorphic base: subtype classes with the names given in the same order.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class JsonSubTypesAttribute : Attribute
    {
        public JsonSubTypesAttribute(Type[] value, string[] names)
        {
            this.value = value;
            this.names = names;
        }

        public Type[] value { get; }

        public string[] names { get; }
    }

    internal static class JacksonAnnotation
    {
        internal static object element(object[] definition, string name)
        {
            if (definition == null)
                return null;
            for (int i = 2; i + 1 < definition.Length; i += 2)
            {
                if (definition[i] as string == name)
                    return definition[i + 1];
            }
            return null;
        }
    }
}

namespace com.fasterxml.jackson.databind.annotation
{
    public static class JsonSerialize
    {
        public enum Inclusion
        {
            NON_DEFAULT,
        }
    }

    /// <summary>A custom serializer class (using) or an inclusion rule for the annotated class or property.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonSerializeAttribute : Attribute
    {
        public Type @using { get; set; }

        public JsonSerialize.Inclusion include { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JacksonStdImplAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class JsonDeserializeAttribute : Attribute
    {
        public JsonDeserializeAttribute(object[] definition)
        {
            object @using = global::com.fasterxml.jackson.annotation.JacksonAnnotation.element(definition, "using");
            if (@using is object[] classValue && classValue.Length > 1 && classValue[1] is string descriptor)
                usingClassName = descriptor.TrimStart('L').TrimEnd(';').Split(',')[0].Replace('/', '.');
        }

        /// <summary>The Java name of the deserializer class given as "using", or null.</summary>
        public string usingClassName { get; }
    }
}
