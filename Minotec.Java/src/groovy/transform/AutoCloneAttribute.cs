/*
 * Exposes the Java annotation AutoClone as a sealed .NET attribute that can be placed on classes,
 * structs, enums, interfaces and delegates. .NET attribute syntax writes element values through
 * the write-only properties, or setDefinition unpacks them from an array. The base class holds
 * them by name, and the explicit AutoClone methods return them to Java callers.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.AutoClone" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class AutoCloneAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.AutoClone
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AutoCloneAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public AutoCloneAttribute()
            : base(ClassLiteral<global::groovy.transform.AutoClone>.Value)
        {
        }

        string[] global::groovy.transform.AutoClone.excludes()
        {
            return (string[])(object)getValue("excludes");
        }

        [HideFromJava]
        public string[] excludes
        {
            [HideFromJava]
            set { setValue("excludes", value); }
        }

        // Boolean elements are read with getBooleanValue, so no cast is needed here.
        bool global::groovy.transform.AutoClone.includeFields()
        {
            return getBooleanValue("includeFields");
        }

        [HideFromJava]
        public bool includeFields
        {
            [HideFromJava]
            set { setValue("includeFields", value); }
        }

        // The setter stores an AutoCloneStyle.__Enum, while this reader casts the stored object to
        // AutoCloneStyle. The cast through object is checked at run time and throws
        // InvalidCastException if the types do not match.
        global::groovy.transform.AutoCloneStyle global::groovy.transform.AutoClone.style()
        {
            return (global::groovy.transform.AutoCloneStyle)(object)getValue("style");
        }

        [HideFromJava]
        public global::groovy.transform.AutoCloneStyle.__Enum style
        {
            [HideFromJava]
            set { setValue("style", value); }
        }
    }
}
