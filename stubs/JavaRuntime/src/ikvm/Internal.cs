// Stand-in for IKVM's ikvm.internal namespace: class literals (Foo.class), the caller identity passed to
// reflective calls, and the base of the .NET attributes IKVM makes for Java annotation types.
namespace ikvm.@internal
{
    /// <summary>The java.lang.Class object for a .NET type, as Java's T.class.</summary>
    public static class ClassLiteral<T>
    {
        public static java.lang.Class Value
        {
            get { return java.lang.Class.forType(typeof(T)); }
        }
    }

    /// <summary>Identifies the class making a reflective call; access checks in this stand-in do not use it.</summary>
    public abstract class CallerID
    {
        protected CallerID()
        {
        }

        /// <summary>The caller identity of a type.</summary>
        public static CallerID create(System.RuntimeTypeHandle typeHandle)
        {
            return new TypeCaller();
        }

        private sealed class TypeCaller : CallerID
        {
        }
    }

    /// <summary>
    /// Base of the .NET attribute IKVM makes for a Java annotation type: it holds the element values, given one by
    /// one (setValue) or as IKVM's encoded definition { tag, type descriptor, name, value, name, value... }. An
    /// element never given reads as the [AnnotationDefault] of the annotation interface's method, else null.
    /// </summary>
    public abstract class AnnotationAttributeBase : System.Attribute, java.lang.annotation.Annotation
    {
        private readonly java.lang.Class annotationType;

        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

        protected AnnotationAttributeBase(java.lang.Class annotationType)
        {
            this.annotationType = annotationType;
        }

        protected internal void setDefinition(object[] definition)
        {
            for (int i = 2; i + 1 < definition.Length; i += 2)
                setValue((string)definition[i], definition[i + 1]);
        }

        /// <summary>
        /// Sets an element; a .NET type is kept as its java.lang.Class, and a value of a Java enum's __Enum as the
        /// enum's constant, as Java code reads them.
        /// </summary>
        protected internal void setValue(string name, object value)
        {
            if (value is System.Type type)
                value = java.lang.Class.forType(type);
            else if (value is System.Enum e && e.GetType().Name == "__Enum" && e.GetType().DeclaringType != null)
                value = e.GetType().DeclaringType.GetField(e.ToString(), System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).GetValue(null);
            values[name] = value;
        }

        protected internal object getValue(string name)
        {
            if (values.TryGetValue(name, out object value))
                return value;
            System.Reflection.MethodInfo element = annotationType.toType().GetMethod(name, System.Type.EmptyTypes);
            var defaultValue = element == null ? null : (IKVM.Attributes.AnnotationDefaultAttribute)System.Attribute.GetCustomAttribute(element, typeof(IKVM.Attributes.AnnotationDefaultAttribute));
            return defaultValue == null ? null : defaultValue.Value;
        }

        protected internal bool getBooleanValue(string name)
        {
            return getValue(name) is bool b && b;
        }
    }
}
