// Stand-in for IKVM's java.lang.Object: the root of converted Java classes, plus the static instancehelper_*
// methods IKVM calls when the receiver is typed as a plain .NET object.
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace java.lang
{
    public class Object
    {
        /// <summary>
        /// IKVM maps toString/equals/hashCode onto ToString/Equals/GetHashCode, so a class that overrides the .NET
        /// member is reached through the Java one too (and the other way round, below).
        /// </summary>
        private static readonly ConcurrentDictionary<(global::System.Type, string), bool> netOverrides = new ConcurrentDictionary<(global::System.Type, string), bool>();

        private bool OverridesNet(string name, params global::System.Type[] parameters)
        {
            return netOverrides.GetOrAdd((GetType(), name), key => key.Item1.GetMethod(name, parameters).DeclaringType != typeof(Object));
        }

        public virtual string toString()
        {
            return OverridesNet("ToString") ? ToString() : getClass().getName() + "@" + Integer.toHexString(hashCode());
        }

        public virtual bool equals(object obj)
        {
            return OverridesNet("Equals", typeof(object)) ? Equals(obj) : ReferenceEquals(this, obj);
        }

        public virtual int hashCode()
        {
            return OverridesNet("GetHashCode") ? GetHashCode() : RuntimeHelpers.GetHashCode(this);
        }

        public Class getClass()
        {
            return Class.forType(GetType());
        }

        public override string ToString()
        {
            return toString();
        }

        public override bool Equals(object obj)
        {
            return equals(obj);
        }

        public override int GetHashCode()
        {
            return hashCode();
        }

        public static string instancehelper_toString(object obj)
        {
            if (obj is Object o)
                return o.toString();
            if (obj is global::System.Exception e)
                return Throwable.instancehelper_toString(e);
            if (obj is string s)
                return s;
            if (obj is bool b)
                return b ? "true" : "false";
            if (obj is double d)
                return Double.toString(d);
            if (obj is float f)
                return Float.toString(f);
            if (obj is global::System.IFormattable n)
                return n.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
            // An array falls through to here and gives .NET's type name, such as System.Int32[],
            // unlike Java, where an int array prints as [I@ followed by its hex identity hash.
            return obj.ToString();
        }

        public static bool instancehelper_equals(object obj, object other)
        {
            if (obj is Object o)
                return o.equals(other);
            return obj.Equals(other);
        }

        public static int instancehelper_hashCode(object obj)
        {
            if (obj is Object o)
                return o.hashCode();
            if (obj is string s)
                return String.instancehelper_hashCode(s);
            if (obj is global::System.Exception)
                return RuntimeHelpers.GetHashCode(obj);
            return obj.GetHashCode();
        }

        public static Class instancehelper_getClass(object obj)
        {
            return Class.forType(obj.GetType());
        }
    }
}
