// Stand-in for the java.util collection interfaces and the base classes of the collections below, with
// Java's equals/hashCode/toString contracts.
using java.lang;

namespace java.util
{
    public interface Iterator
    {
        bool hasNext();

        object next();

        void remove();
    }

    public interface Collection : Iterable
    {
        int size();

        bool isEmpty();

        bool contains(object o);

        object[] toArray();

        bool add(object e);

        bool remove(object o);

        bool addAll(Collection c);

        void clear();

        bool equals(object o);

        int hashCode();
    }

    public interface List : Collection
    {
        object get(int index);

        object set(int index, object element);

        object remove(int index);

        int indexOf(object o);

        List subList(int fromIndex, int toIndex);
    }

    public interface Set : Collection
    {
    }

    public class NoSuchElementException : RuntimeException
    {
        public NoSuchElementException() { }
    }

    public abstract class AbstractCollection : java.lang.Object, Collection
    {
        public abstract Iterator iterator();

        public abstract int size();

        public virtual bool isEmpty()
        {
            return size() == 0;
        }

        public virtual bool contains(object o)
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (JavaCollections.equal(o, it.next()))
                    return true;
            }
            return false;
        }

        public virtual object[] toArray()
        {
            var result = new object[size()];
            Iterator it = iterator();
            for (int i = 0; i < result.Length; i++)
                result[i] = it.next();
            return result;
        }

        public virtual bool add(object e)
        {
            throw new UnsupportedOperationException();
        }

        public virtual bool remove(object o)
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                if (JavaCollections.equal(o, it.next()))
                {
                    it.remove();
                    return true;
                }
            }
            return false;
        }

        public virtual bool addAll(Collection c)
        {
            bool modified = false;
            Iterator it = c.iterator();
            while (it.hasNext())
                modified |= add(it.next());
            return modified;
        }

        public virtual void clear()
        {
            Iterator it = iterator();
            while (it.hasNext())
            {
                it.next();
                it.remove();
            }
        }

        public virtual object[] toArray(object[] a)
        {
            object[] all = toArray();
            object[] result = a.Length >= all.Length ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), all.Length);
            System.Array.Copy(all, result, all.Length);
            if (result.Length > all.Length)
                result[all.Length] = null;
            return result;
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("[");
            Iterator it = iterator();
            bool first = true;
            while (it.hasNext())
            {
                object e = it.next();
                if (!first)
                    sb.Append(", ");
                sb.Append(ReferenceEquals(e, this) ? "(this Collection)" : String.valueOf(e));
                first = false;
            }
            return sb.Append(']').ToString();
        }
    }

    /// <summary>Java's List contract over indexed access: equality and hash code by elements in order.</summary>
    public abstract class AbstractList : AbstractCollection, List
    {
        public abstract object get(int index);

        public virtual object set(int index, object element)
        {
            throw new UnsupportedOperationException();
        }

        public virtual void add(int index, object element)
        {
            throw new UnsupportedOperationException();
        }

        public virtual object remove(int index)
        {
            throw new UnsupportedOperationException();
        }

        public override bool add(object e)
        {
            add(size(), e);
            return true;
        }

        public virtual int indexOf(object o)
        {
            int n = size();
            for (int i = 0; i < n; i++)
            {
                if (JavaCollections.equal(o, get(i)))
                    return i;
            }
            return -1;
        }

        public override bool contains(object o)
        {
            return indexOf(o) >= 0;
        }

        public override Iterator iterator()
        {
            return new IndexIterator(this);
        }

        /// <summary>The elements from fromIndex (inclusive) to toIndex (exclusive), as a new list.</summary>
        public virtual List subList(int fromIndex, int toIndex)
        {
            // Java's subList is a view backed by this list. This stub copies the range into a new
            // ArrayList, so writes to the result never reach this list, and later changes to this
            // list never show in it.
            if (fromIndex < 0 || toIndex > size() || fromIndex > toIndex)
                throw new IndexOutOfBoundsException("fromIndex: " + fromIndex + ", toIndex: " + toIndex);
            var result = new ArrayList();
            for (int i = fromIndex; i < toIndex; i++)
                result.add(get(i));
            return result;
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            if (!(o is List other))
                return false;
            Iterator a = iterator();
            Iterator b = other.iterator();
            while (a.hasNext() && b.hasNext())
            {
                if (!JavaCollections.equal(a.next(), b.next()))
                    return false;
            }
            return !(a.hasNext() || b.hasNext());
        }

        public override int hashCode()
        {
            int h = 1;
            Iterator it = iterator();
            while (it.hasNext())
            {
                object e = it.next();
                h = unchecked(31 * h + (e == null ? 0 : java.lang.Object.instancehelper_hashCode(e)));
            }
            return h;
        }

        private sealed class IndexIterator : java.lang.Object, Iterator
        {
            private readonly AbstractList list;

            private int cursor;

            private int last = -1;

            internal IndexIterator(AbstractList list)
            {
                this.list = list;
            }

            public bool hasNext()
            {
                return cursor < list.size();
            }

            /// <summary>
            /// Java's AbstractList iterator tracks a modification count, and this one does not.
            /// Changing the list structurally during iteration therefore raises no
            /// ConcurrentModificationException, and next simply reads whatever now sits at the
            /// cursor.
            /// </summary>
            public object next()
            {
                if (cursor >= list.size())
                    throw new NoSuchElementException();
                last = cursor;
                return list.get(cursor++);
            }

            public void remove()
            {
                if (last < 0)
                    throw new IllegalStateException();
                list.remove(last);
                cursor = last;
                last = -1;
            }
        }
    }

    /// <summary>Java's Set contract: equality by membership, hash code as the sum of element hashes.</summary>
    public abstract class AbstractSet : AbstractCollection, Set
    {
        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            // Java's AbstractSet.equals turns a ClassCastException or NullPointerException from
            // contains into false. This stub lets them through, so comparing a sorted set with a
            // set holding elements it cannot compare can throw.
            if (!(o is Set other) || other.size() != size())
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
            Iterator it = iterator();
            while (it.hasNext())
            {
                object e = it.next();
                h = unchecked(h + (e == null ? 0 : java.lang.Object.instancehelper_hashCode(e)));
            }
            return h;
        }
    }

    internal static class JavaCollections
    {
        internal static bool equal(object a, object b)
        {
            return a == null ? b == null : java.lang.Object.instancehelper_equals(a, b);
        }

        /// <summary>Java's natural ordering: Comparable, strings by UTF-16 code unit, .NET comparables.</summary>
        internal static int compare(object a, object b)
        {
            if (a is string sa)
            {
                if (!(b is string sb))
                    throw new ClassCastException(b.GetType().FullName + " cannot be cast to java.lang.String");
                return string.CompareOrdinal(sa, sb);
            }
            if (a is Comparable c)
                return c.compareTo(b);
            if (a is System.IComparable ic)
                return ic.CompareTo(b);
            throw new ClassCastException(a.GetType().FullName + " cannot be cast to java.lang.Comparable");
        }

        /// <summary>Java equality as a .NET comparer, for the hash-based collections.</summary>
        internal sealed class EqualityComparer : System.Collections.Generic.IEqualityComparer<object>
        {
            internal static readonly EqualityComparer Instance = new EqualityComparer();

            public new bool Equals(object a, object b)
            {
                return equal(a, b);
            }

            public int GetHashCode(object o)
            {
                return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
            }
        }
    }
}
