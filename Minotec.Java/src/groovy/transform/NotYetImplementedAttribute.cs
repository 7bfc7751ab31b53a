/*
 * Exposes the Java annotation NotYetImplemented as a .NET attribute. Its AttributeUsage allows it
 * only on methods. It has no elements, so its only state is the annotation class given to the base
 * and whatever setDefinition loads.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.NotYetImplemented" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    [Modifiers(Modifiers.Final)]
    public sealed class NotYetImplementedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.NotYetImplemented
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public NotYetImplementedAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public NotYetImplementedAttribute()
            : base(ClassLiteral<global::groovy.transform.NotYetImplemented>.Value)
        {
        }
    }
}
