// Stand-in for java.lang.Deprecated, the java.lang.annotation meta-annotations and the javax.inject and
// JSR-305 annotations, as IKVM turns them into .NET attributes (metadata only).
using System;

namespace java.lang
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DeprecatedAttribute : Attribute
    {
        public DeprecatedAttribute()
        {
        }

        public DeprecatedAttribute(object[] definition)
        {
        }
    }
}

namespace java.lang.annotation
{
    /// <summary>Java's Annotation interface, the base of annotation types.</summary>
    public interface Annotation
    {
    }

    /// <summary>
    /// Only TYPE is declared, while Java's ElementType also has METHOD, FIELD, PARAMETER and more.
    /// </summary>
    public enum ElementType
    {
        TYPE,
    }

    /// <summary>
    /// Only RUNTIME is declared, while Java's RetentionPolicy also has SOURCE and CLASS.
    /// </summary>
    public enum RetentionPolicy
    {
        RUNTIME,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class InheritedAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class DocumentedAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class TargetAttribute : Attribute
    {
        public ElementType[] value { get; set; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class RetentionAttribute : Attribute
    {
        public RetentionPolicy value { get; set; }
    }
}

namespace javax.annotation
{
    /// <summary>The JSR-305 annotation interface (its attribute is NullableAttribute).</summary>
    public interface Nullable : java.lang.annotation.Annotation
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class NonnullAttribute : Attribute
    {
        public NonnullAttribute()
        {
        }

        public NonnullAttribute(object[] definition)
        {
        }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class NullableAttribute : Attribute
    {
        public NullableAttribute()
        {
        }

        public NullableAttribute(object[] definition)
        {
        }
    }
}

namespace javax.inject
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class InjectAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public sealed class NamedAttribute : Attribute
    {
        public NamedAttribute(string value = "")
        {
            this.value = value;
        }

        public string value { get; }
    }
}
