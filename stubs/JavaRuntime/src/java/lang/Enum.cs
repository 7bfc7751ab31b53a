// Stand-in for java.lang.Enum: the base of IKVM-converted Java enum classes (constants are static fields
// of the subclass, created with their name and ordinal).
namespace java.lang
{
    public abstract class Enum : Object, Comparable, global::System.IComparable
    {
        private readonly string enumName;

        private readonly int enumOrdinal;

        protected Enum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name()
        {
            return enumName;
        }

        public int ordinal()
        {
            return enumOrdinal;
        }

        public override string toString()
        {
            return enumName;
        }

        public sealed override bool equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public sealed override int hashCode()
        {
            return base.hashCode();
        }

        int global::System.IComparable.CompareTo(object other)
        {
            return compareTo(other);
        }

        public int compareTo(object other)
        {
            var o = (Enum)other;
            // This compares exact runtime types; Java compares declaring classes, so constants
            // with bodies of one enum are comparable there.
            if (o.GetType() != GetType())
                throw new ClassCastException(o.GetType().FullName);
            return enumOrdinal - o.enumOrdinal;
        }

        /// <summary>The constant of the enum class with exactly this name.</summary>
        public static Enum valueOf(Class enumType, string name)
        {
            if (name == null)
                throw new NullPointerException("Name is null");
            object[] constants = enumType.getEnumConstants();
            if (constants != null)
            {
                foreach (Enum e in constants)
                {
                    if (e.enumName == name)
                        return e;
                }
            }
            throw new IllegalArgumentException("No enum constant " + enumType.getName() + "." + name);
        }
    }
}
