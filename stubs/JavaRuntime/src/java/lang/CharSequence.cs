// Stand-in for IKVM's java.lang.CharSequence "ghost" interface: a struct wrapping the object (IKVM's
// representation, so strings need no wrapper class). Only strings are wrapped so far.
namespace java.lang
{
    public struct CharSequence
    {
        private object __ref;

        public static CharSequence Cast(object obj)
        {
            if (obj != null && !(obj is string))
                throw new ClassCastException(obj.GetType().FullName + " cannot be cast to java.lang.CharSequence");
            CharSequence cs;
            cs.__ref = obj;
            return cs;
        }

        /// <summary>The wrapped object (IKVM's ghost-interface unwrapping).</summary>
        public object ToObject()
        {
            return __ref;
        }

        public static implicit operator CharSequence(string s)
        {
            return Cast(s);
        }

        public static bool operator ==(CharSequence a, object b)
        {
            return b is CharSequence cs ? Equals(a.__ref, cs.__ref) : Equals(a.__ref, b);
        }

        public static bool operator !=(CharSequence a, object b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is CharSequence cs && Equals(__ref, cs.__ref);
        }

        public override int GetHashCode()
        {
            return __ref == null ? 0 : __ref.GetHashCode();
        }

        public int length()
        {
            return ((string)__ref).Length;
        }

        public string toString()
        {
            return (string)__ref;
        }

        public override string ToString()
        {
            return (string)__ref;
        }
    }
}
