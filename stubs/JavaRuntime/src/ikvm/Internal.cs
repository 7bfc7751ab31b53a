// Stand-in for IKVM's ikvm.internal namespace: class literals (Foo.class) and the caller identity passed to
// reflective calls.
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
}
