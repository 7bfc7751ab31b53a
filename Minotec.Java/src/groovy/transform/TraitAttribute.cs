/*
 * Exposes the Java annotation Trait as a .NET attribute for type declarations. It declares no
 * elements, so apart from binding the base to the Trait class, the only state is whatever
 * setDefinition loads from a packed array.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.Trait" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class TraitAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.Trait
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public TraitAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public TraitAttribute()
            : base(ClassLiteral<global::groovy.transform.Trait>.Value)
        {
        }
    }
}
