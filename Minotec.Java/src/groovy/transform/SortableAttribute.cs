/*
 * Exposes the Java annotation Sortable as a .NET attribute for type declarations. It carries two
 * string-array elements. Each is written by a write-only property hidden from Java and read back
 * by an explicit Sortable method. The base class stores both by name, so the setter and reader of
 * each pair must use the same key.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.Sortable" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class SortableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.Sortable
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public SortableAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public SortableAttribute()
            : base(ClassLiteral<global::groovy.transform.Sortable>.Value)
        {
        }

        // The double cast through object becomes a runtime check, so a stored value that is not a
        // string[] throws InvalidCastException.
        string[] global::groovy.transform.Sortable.includes()
        {
            return (string[])(object)getValue("includes");
        }

        [HideFromJava]
        public string[] includes
        {
            [HideFromJava]
            set { setValue("includes", value); }
        }

        // Reads the excludes element under the key its setter uses.
        string[] global::groovy.transform.Sortable.excludes()
        {
            return (string[])(object)getValue("excludes");
        }

        [HideFromJava]
        public string[] excludes
        {
            [HideFromJava]
            set { setValue("excludes", value); }
        }
    }
}
