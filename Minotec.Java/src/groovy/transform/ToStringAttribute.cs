/*
 * Exposes the Java annotation ToString as a .NET attribute for type declarations and lets Java
 * read it back through the interface. The attribute has two string-array elements and six boolean
 * elements. Each has a write-only property, hidden from Java, that calls setValue with the element
 * name, and an explicit interface method that reads the same name. Arrays are read with getValue
 * and a runtime cast, and booleans with getBooleanValue. A mismatch between a setter key and a
 * reader key would leave the reader unable to find the stored value.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.ToString" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class ToStringAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.ToString
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ToStringAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public ToStringAttribute()
            : base(ClassLiteral<global::groovy.transform.ToString>.Value)
        {
        }

        // Casting through object defers the type check to run time. The value stored under
        // excludes must be a string[].
        string[] global::groovy.transform.ToString.excludes()
        {
            return (string[])(object)getValue("excludes");
        }

        [HideFromJava]
        public string[] excludes
        {
            [HideFromJava]
            set { setValue("excludes", value); }
        }

        // Reads the includes array under the same key its setter writes.
        string[] global::groovy.transform.ToString.includes()
        {
            return (string[])(object)getValue("includes");
        }

        [HideFromJava]
        public string[] includes
        {
            [HideFromJava]
            set { setValue("includes", value); }
        }

        // From here on, each boolean element is read with getBooleanValue, so none of these
        // readers casts.
        bool global::groovy.transform.ToString.includeSuper()
        {
            return getBooleanValue("includeSuper");
        }

        [HideFromJava]
        public bool includeSuper
        {
            [HideFromJava]
            set { setValue("includeSuper", value); }
        }

        bool global::groovy.transform.ToString.includeNames()
        {
            return getBooleanValue("includeNames");
        }

        [HideFromJava]
        public bool includeNames
        {
            [HideFromJava]
            set { setValue("includeNames", value); }
        }

        bool global::groovy.transform.ToString.includeFields()
        {
            return getBooleanValue("includeFields");
        }

        [HideFromJava]
        public bool includeFields
        {
            [HideFromJava]
            set { setValue("includeFields", value); }
        }

        // The reader and the setter below share the key ignoreNulls.
        bool global::groovy.transform.ToString.ignoreNulls()
        {
            return getBooleanValue("ignoreNulls");
        }

        [HideFromJava]
        public bool ignoreNulls
        {
            [HideFromJava]
            set { setValue("ignoreNulls", value); }
        }

        bool global::groovy.transform.ToString.includePackage()
        {
            return getBooleanValue("includePackage");
        }

        [HideFromJava]
        public bool includePackage
        {
            [HideFromJava]
            set { setValue("includePackage", value); }
        }

        // cache is the last element. Its key matches the setter below.
        bool global::groovy.transform.ToString.cache()
        {
            return getBooleanValue("cache");
        }

        [HideFromJava]
        public bool cache
        {
            [HideFromJava]
            set { setValue("cache", value); }
        }
    }
}
