/*
 * Exposes the Java annotation EqualsAndHashCode as a .NET attribute for type declarations and lets
 * Java code read it back through the interface. Each element has a write-only property, hidden
 * from Java, that stores the value under its name with setValue. An explicit interface method
 * reads the value back. Arrays are read with getValue and a cast, and booleans with
 * getBooleanValue. The key strings in each setter and reader pair must be identical.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.EqualsAndHashCode" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class EqualsAndHashCodeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.EqualsAndHashCode
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public EqualsAndHashCodeAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public EqualsAndHashCodeAttribute()
            : base(ClassLiteral<global::groovy.transform.EqualsAndHashCode>.Value)
        {
        }

        // Routing the cast through object makes it a runtime check. A stored value that is not a
        // string[] throws InvalidCastException.
        string[] global::groovy.transform.EqualsAndHashCode.excludes()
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
        string[] global::groovy.transform.EqualsAndHashCode.includes()
        {
            return (string[])(object)getValue("includes");
        }

        [HideFromJava]
        public string[] includes
        {
            [HideFromJava]
            set { setValue("includes", value); }
        }

        // getBooleanValue turns the stored value into a bool, so the boolean readers need no cast.
        bool global::groovy.transform.EqualsAndHashCode.cache()
        {
            return getBooleanValue("cache");
        }

        [HideFromJava]
        public bool cache
        {
            [HideFromJava]
            set { setValue("cache", value); }
        }

        bool global::groovy.transform.EqualsAndHashCode.callSuper()
        {
            return getBooleanValue("callSuper");
        }

        [HideFromJava]
        public bool callSuper
        {
            [HideFromJava]
            set { setValue("callSuper", value); }
        }

        bool global::groovy.transform.EqualsAndHashCode.includeFields()
        {
            return getBooleanValue("includeFields");
        }

        [HideFromJava]
        public bool includeFields
        {
            [HideFromJava]
            set { setValue("includeFields", value); }
        }

        // Uses the same key, useCanEqual, as the property setter below.
        bool global::groovy.transform.EqualsAndHashCode.useCanEqual()
        {
            return getBooleanValue("useCanEqual");
        }

        [HideFromJava]
        public bool useCanEqual
        {
            [HideFromJava]
            set { setValue("useCanEqual", value); }
        }
    }
}
