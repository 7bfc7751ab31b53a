/*
 * Exposes the Java annotation TupleConstructor as a .NET attribute for type declarations. It has
 * two string-array elements and six boolean elements. The base class stores each element by name.
 * .NET attribute syntax writes values through write-only properties hidden from Java, or
 * setDefinition unpacks them from an array. Java code reads them through the explicit
 * TupleConstructor methods, which cast arrays through object and read booleans with
 * getBooleanValue. Every setter and reader pair must use an identical key string.
 */
namespace groovy.transform
{
    using IKVM.Attributes;

    using ikvm.@internal;

    using global::java.lang;

    [Implements(new string[] { "groovy.transform.TupleConstructor" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    [Modifiers(Modifiers.Final)]
    public sealed class TupleConstructorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::groovy.transform.TupleConstructor
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public TupleConstructorAttribute(object[] a)
            : this()
        {
            setDefinition(a);
        }

        public TupleConstructorAttribute()
            : base(ClassLiteral<global::groovy.transform.TupleConstructor>.Value)
        {
        }

        // The cast through object is checked at run time. A stored value that is not a string[]
        // throws InvalidCastException.
        string[] global::groovy.transform.TupleConstructor.excludes()
        {
            return (string[])(object)getValue("excludes");
        }

        [HideFromJava]
        public string[] excludes
        {
            [HideFromJava]
            set { setValue("excludes", value); }
        }

        // Reads includes under the same key its setter writes.
        string[] global::groovy.transform.TupleConstructor.includes()
        {
            return (string[])(object)getValue("includes");
        }

        [HideFromJava]
        public string[] includes
        {
            [HideFromJava]
            set { setValue("includes", value); }
        }

        // Booleans are read with getBooleanValue, so this reader and the five after it need no
        // cast.
        bool global::groovy.transform.TupleConstructor.includeFields()
        {
            return getBooleanValue("includeFields");
        }

        [HideFromJava]
        public bool includeFields
        {
            [HideFromJava]
            set { setValue("includeFields", value); }
        }

        bool global::groovy.transform.TupleConstructor.includeProperties()
        {
            return getBooleanValue("includeProperties");
        }

        [HideFromJava]
        public bool includeProperties
        {
            [HideFromJava]
            set { setValue("includeProperties", value); }
        }

        // The key is includeSuperFields, matching the setter below. Renaming one side alone would
        // break the pairing.
        bool global::groovy.transform.TupleConstructor.includeSuperFields()
        {
            return getBooleanValue("includeSuperFields");
        }

        [HideFromJava]
        public bool includeSuperFields
        {
            [HideFromJava]
            set { setValue("includeSuperFields", value); }
        }

        bool global::groovy.transform.TupleConstructor.includeSuperProperties()
        {
            return getBooleanValue("includeSuperProperties");
        }

        [HideFromJava]
        public bool includeSuperProperties
        {
            [HideFromJava]
            set { setValue("includeSuperProperties", value); }
        }

        // callSuper is read with the same key string as the property setter that follows.
        bool global::groovy.transform.TupleConstructor.callSuper()
        {
            return getBooleanValue("callSuper");
        }

        [HideFromJava]
        public bool callSuper
        {
            [HideFromJava]
            set { setValue("callSuper", value); }
        }

        // force is the last element. Its reader and setter share the key force.
        bool global::groovy.transform.TupleConstructor.force()
        {
            return getBooleanValue("force");
        }

        [HideFromJava]
        public bool force
        {
            [HideFromJava]
            set { setValue("force", value); }
        }
    }
}
