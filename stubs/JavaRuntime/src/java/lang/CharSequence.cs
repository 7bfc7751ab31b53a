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

        public static explicit operator CharSequence(string s)
        {
            return Cast(s);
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
