/*
 * Exposes the Java annotation ExternalizeMethods as a .NET attribute for type declarations. It has
 * two elements: a string array and a boolean. Each is written by a write-only property, hidden
 * from Java, and read by an explicit interface method, using the same key string in the base
 * class's name-keyed store.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.ExternalizeMethods" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class ExternalizeMethodsAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.ExternalizeMethods
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ExternalizeMethodsAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public ExternalizeMethodsAttribute()
            : base(ClassLiteral<global::groovy.transform.ExternalizeMethods>.Value)
        {
        }

        // The cast through object is checked at run time. The stored value must be a string[].
        string[] global::groovy.transform.ExternalizeMethods.excludes()
        {
            return (string[])(object)getValue("excludes");
        }

        [HideFromJava]
        public string[] excludes
        {
            [HideFromJava]
            set { setValue("excludes", value); }
        }

        // Booleans come back through getBooleanValue instead of a cast.
        bool global::groovy.transform.ExternalizeMethods.includeFields()
        {
            return getBooleanValue("includeFields");
        }

        [HideFromJava]
        public bool includeFields
        {
            [HideFromJava]
            set { setValue("includeFields", value); }
        }
    }
}
