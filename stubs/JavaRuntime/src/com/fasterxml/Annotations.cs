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
        public bool value { get; }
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
