/*
 * Exposes the Java annotation Immutable as a .NET attribute for type declarations. Element values
 * go into the base class by name, either through the write-only properties or through
 * setDefinition. The explicit Immutable methods read them back for Java, casting each value or
 * converting it to a bool.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.Immutable" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class ImmutableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.Immutable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ImmutableAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public ImmutableAttribute()
            : base(ClassLiteral<global::groovy.transform.Immutable>.Value)
        {
        }

        // Reads under the key knownImmutableClasses and casts through object to Class[]. The
        // matching setter takes System.Type[] so that .NET attribute syntax can list types with
        // typeof.
        global::java.lang.Class[] global::groovy.transform.Immutable.knownImmutableClasses()
        {
            return (global::java.lang.Class[])(object)getValue("knownImmutableClasses");
        }

        [HideFromJava]
        public global::System.Type[] knownImmutableClasses
        {
            [HideFromJava]
            set { setValue("knownImmutableClasses", value); }
        }

        // Same pattern for string names. The cast is checked at run time against string[].
        string[] global::groovy.transform.Immutable.knownImmutables()
        {
            return (string[])(object)getValue("knownImmutables");
        }

        [HideFromJava]
        public string[] knownImmutables
        {
            [HideFromJava]
            set { setValue("knownImmutables", value); }
        }

        // copyWith is read with getBooleanValue, so the base class supplies a bool directly.
        bool global::groovy.transform.Immutable.copyWith()
        {
            return getBooleanValue("copyWith");
        }

        [HideFromJava]
        public bool copyWith
        {
            [HideFromJava]
            set { setValue("copyWith", value); }
        }
    }
}
