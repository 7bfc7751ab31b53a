/*
 * Lets .NET code apply the Java annotation AnnotationCollector as a .NET attribute, and lets Java
 * code read it back through the annotation interface. Each element is stored by name in the base
 * class. Constructors and write-only properties store values with setValue, and the explicit
 * interface methods read them with getValue and cast the result to the Java return type.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.AnnotationCollector" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class AnnotationCollectorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.AnnotationCollector
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public AnnotationCollectorAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public AnnotationCollectorAttribute()
            : base(ClassLiteral<global::groovy.transform.AnnotationCollector>.Value)
        {
        }

        [HideFromJava]
        public AnnotationCollectorAttribute(global::System.Type[] value)
            : this()
        {
            setValue("value", value);
        }

        // The key string must match the setter's key exactly, or this reader will not see what the
        // setter stored.
        string global::groovy.transform.AnnotationCollector.processor()
        {
            return (string)(object)getValue("processor");
        }

        [HideFromJava]
        public string processor
        {
            [HideFromJava]
            set { setValue("processor", value); }
        }

        global::java.lang.Class[] global::groovy.transform.AnnotationCollector.value()
        {
            return (global::java.lang.Class[])(object)getValue("value");
        }
    }
}
