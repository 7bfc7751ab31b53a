// Stand-in for Guava's com.google.common.collect: immutable lists and sets (null elements refused, every
// mutator throws UnsupportedOperationException) and half-open ranges.
using java.lang;
using java.util;

namespace com.google.common.collect
{
    public abstract class UnmodifiableIterator : java.lang.Object, Iterator
    {
        public abstract bool hasNext();

        public abstract object next();

        public void remove()
        {
            throw new UnsupportedOperationException();
        }
    }

    internal sealed class ArrayIterator : UnmodifiableIterator
    {
        private readonly object[] items;

        private int index;

        internal ArrayIterator(object[] items)
        {
            this.items = items;
        }

        public override bool hasNext()
        {
            return index < items.Length;
        }

        public override object next()
        {
            if (index >= items.Length)
                throw new NoSuchElementException();
            return items[index++];
        }
    }

    public abstract class ImmutableCollection : java.lang.Object, Collection
    {
        internal readonly object[] items;

        internal ImmutableCollection(object[] items)
        {
            this.items = items;
        }

        internal static object[] elements(Iterator it)
        {
            var list = new System.Collections.Generic.List<object>();
            while (it.hasNext())
            {
                object e = it.next();
                if (e == null)
                    throw new NullPointerException("at index " + list.Count);
                list.Add(e);
            }
            return list.ToArray();
        }

        public UnmodifiableIterator iterator()
        {
            return new ArrayIterator(items);
        }

        Iterator Iterable.iterator()
        {
            return iterator();
        }

        public int size()
        {
            return items.Length;
        }

        public bool isEmpty()
        {
            return items.Length == 0;
        }

        public virtual bool contains(object o)
        {
            if (o == null)
                return false;
            foreach (object e in items)
            {
                if (java.lang.Object.instancehelper_equals(e, o))
                    return true;
            }
            return false;
        }

        public object[] toArray()
        {
            return (object[])items.Clone();
        }

        public bool add(object e)
        {
            throw new UnsupportedOperationException();
        }

        public bool remove(object o)
        {
            throw new UnsupportedOperationException();
        }

        public bool addAll(Collection c)
        {
            throw new UnsupportedOperationException();
        }

        public void clear()
        {
            throw new UnsupportedOperationException();
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("[");
            for (int i = 0; i < items.Length; i++)
                sb.Append(i == 0 ? "" : ", ").Append(String.valueOf(items[i]));
            return sb.Append(']').ToString();
        }
    }

    public class ImmutableList : ImmutableCollection, List
    {
        private static readonly ImmutableList Empty = new ImmutableList(new object[0]);

        internal ImmutableList(object[] items)
            : base(items)
        {
        }

        public static ImmutableList of()
        {
            return Empty;
        }

        public static ImmutableList copyOf(Collection elements)
        {
            if (elements is ImmutableList list)
                return list;
            return new ImmutableList(ImmutableCollection.elements(elements.iterator()));
        }

        public static Builder builder()
        {
            return new Builder();
        }

        public object get(int index)
        {
            if (index < 0 || index >= items.Length)
                throw new IndexOutOfBoundsException("index (" + index + ") must be less than size (" + items.Length + ")");
            return items[index];
        }

        public object set(int index, object element)
        {
            throw new UnsupportedOperationException();
        }

        public void add(int index, object element)
        {
            throw new UnsupportedOperationException();
        }

        public object remove(int index)
        {
            throw new UnsupportedOperationException();
        }

        public int indexOf(object o)
        {
            if (o == null)
                return -1;
            for (int i = 0; i < items.Length; i++)
            {
                if (java.lang.Object.instancehelper_equals(items[i], o))
                    return i;
            }
            return -1;
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            if (!(o is List other) || other.size() != items.Length)
                return false;
            Iterator it = other.iterator();
            foreach (object e in items)
            {
                object x = it.next();
                if (x == null || !java.lang.Object.instancehelper_equals(e, x))
                    return false;
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 1;
            foreach (object e in items)
                h = unchecked(31 * h + java.lang.Object.instancehelper_hashCode(e));
            return h;
        }

        public sealed class Builder : java.lang.Object
        {
            private readonly System.Collections.Generic.List<object> contents = new System.Collections.Generic.List<object>();

            public Builder()
            {
            }

            public Builder add(object element)
            {
                contents.Add(element ?? throw new NullPointerException());
                return this;
            }

            public Builder addAll(Iterable elements)
            {
                contents.AddRange(ImmutableCollection.elements(elements.iterator()));
                return this;
            }

            public ImmutableList build()
            {
                return contents.Count == 0 ? Empty : new ImmutableList(contents.ToArray());
            }
        }
    }

    /// <summary>An immutable set keeping the first-seen order of its elements.</summary>
    public class ImmutableSet : ImmutableCollection, Set
    {
        internal ImmutableSet(object[] items)
            : base(items)
        {
        }

        public static Builder builder()
        {
            return new Builder();
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            if (!(o is Set other) || other.size() != items.Length)
                return false;
            Iterator it = other.iterator();
            while (it.hasNext())
            {
                if (!contains(it.next()))
                    return false;
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            foreach (object e in items)
                h = unchecked(h + java.lang.Object.instancehelper_hashCode(e));
            return h;
        }

        public sealed class Builder : java.lang.Object
        {
            private readonly System.Collections.Generic.List<object> contents = new System.Collections.Generic.List<object>();

            private readonly System.Collections.Generic.HashSet<object> seen = new System.Collections.Generic.HashSet<object>(JavaEquality.Instance);

            public Builder()
            {
            }

            public Builder add(object element)
            {
                if (element == null)
                    throw new NullPointerException();
                if (seen.Add(element))
                    contents.Add(element);
                return this;
            }

            public ImmutableSet build()
            {
                return new ImmutableSet(contents.ToArray());
            }
        }
    }

    internal sealed class JavaEquality : System.Collections.Generic.IEqualityComparer<object>
    {
        internal static readonly JavaEquality Instance = new JavaEquality();

        public new bool Equals(object a, object b)
        {
            return a == null ? b == null : java.lang.Object.instancehelper_equals(a, b);
        }

        public int GetHashCode(object o)
        {
            return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
        }
    }

    /// <summary>A range of Comparable values; closedOpen(a, b) holds a &lt;= x &lt; b.</summary>
    public sealed class Range : java.lang.Object
    {
        private readonly object lower;

        private readonly object upper;

        private Range(object lower, object upper)
        {
            this.lower = lower;
            this.upper = upper;
        }

        public static Range closedOpen(Comparable lower, Comparable upper)
        {
            if (lower == null || upper == null)
                throw new NullPointerException();
            if (lower.compareTo(upper) > 0)
                throw new IllegalArgumentException("Invalid range: [" + String.valueOf(lower) + ".." + String.valueOf(upper) + ")");
            return new Range(lower, upper);
        }

        public object lowerEndpoint()
        {
            return lower;
        }

        public object upperEndpoint()
        {
            return upper;
        }

        public override bool equals(object obj)
        {
            return obj is Range other && java.lang.Object.instancehelper_equals(lower, other.lower) && java.lang.Object.instancehelper_equals(upper, other.upper);
        }

        public override int hashCode()
        {
            return java.lang.Object.instancehelper_hashCode(lower) * 31 + java.lang.Object.instancehelper_hashCode(upper);
        }

        public override string toString()
        {
            return "[" + String.valueOf(lower) + ".." + String.valueOf(upper) + ")";
        }
    }
}
