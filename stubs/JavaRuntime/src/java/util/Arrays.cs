// Stand-in for java.util.Arrays (the members the converted code calls).
using java.lang;

namespace java.util
{
    public static class Arrays
    {
        /// <summary>A copy of the given length, of the same runtime element type, padded with nulls.</summary>
        public static object[] copyOf(object[] original, int newLength)
        {
            if (newLength < 0)
                throw new NegativeArraySizeException(newLength.ToString());
            var copy = (object[])System.Array.CreateInstance(original.GetType().GetElementType(), newLength);
            System.Array.Copy(original, copy, System.Math.Min(original.Length, newLength));
            return copy;
        }

        public static object[] copyOfRange(object[] original, int from, int to)
        {
            int newLength = to - from;
            if (newLength < 0)
                throw new IllegalArgumentException(from + " > " + to);
            if (from < 0 || from > original.Length)
                throw new ArrayIndexOutOfBoundsException(from.ToString());
            var copy = (object[])System.Array.CreateInstance(original.GetType().GetElementType(), newLength);
            System.Array.Copy(original, from, copy, 0, System.Math.Min(original.Length - from, newLength));
            return copy;
        }

        /// <summary>The elements as "[a, b]", or "null" for a null array.</summary>
        public static string toString(object[] a)
        {
            return a == null ? "null" : new ArrayView(a).toString();
        }

        public static int hashCode(object[] a)
        {
            if (a == null)
                return 0;
            int h = 1;
            foreach (object e in a)
                h = unchecked(31 * h + (e == null ? 0 : java.lang.Object.instancehelper_hashCode(e)));
            return h;
        }

        public static int hashCode(byte[] a)
        {
            if (a == null)
                return 0;
            int h = 1;
            foreach (byte e in a)
                h = unchecked(31 * h + (sbyte)e);
            return h;
        }

        public static bool equals(byte[] a, byte[] b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null || a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }

        public static bool equals(object[] a, object[] b)
        {
            if (ReferenceEquals(a, b))
                return true;
            if (a == null || b == null || a.Length != b.Length)
                return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (!JavaCollections.equal(a[i], b[i]))
                    return false;
            }
            return true;
        }

        public static byte[] copyOf(byte[] original, int newLength)
        {
            if (newLength < 0)
                throw new NegativeArraySizeException(newLength.ToString());
            var copy = new byte[newLength];
            System.Array.Copy(original, copy, System.Math.Min(original.Length, newLength));
            return copy;
        }

        /// <summary>A fixed-size list backed by the array: set writes through, add and remove throw.</summary>
        public static List asList(params object[] a)
        {
            return new ArrayView(a);
        }

        private sealed class ArrayView : AbstractList
        {
            private readonly object[] a;

            internal ArrayView(object[] a)
            {
                this.a = a ?? throw new NullPointerException();
            }

            public override int size()
            {
                return a.Length;
            }

            public override object get(int index)
            {
                if (index < 0 || index >= a.Length)
                    throw new ArrayIndexOutOfBoundsException(index.ToString());
                return a[index];
            }

            public override object set(int index, object element)
            {
                object old = get(index);
                a[index] = element;
                return old;
            }
        }
    }
}

namespace java.lang
{
    public class NegativeArraySizeException : RuntimeException
    {
        public NegativeArraySizeException(string message) : base(message) { }
    }
}
