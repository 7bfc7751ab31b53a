// Stand-in for java.util.ArrayList on System.Collections.Generic.List.
using java.lang;

namespace java.util
{
    public class ArrayList : AbstractList
    {
        private readonly System.Collections.Generic.List<object> items;

        public ArrayList()
        {
            items = new System.Collections.Generic.List<object>();
        }

        public ArrayList(int initialCapacity)
        {
            if (initialCapacity < 0)
                throw new IllegalArgumentException("Illegal Capacity: " + initialCapacity);
            items = new System.Collections.Generic.List<object>(initialCapacity);
        }

        /// <summary>Capacity is managed by the list itself; this only keeps Java's call.</summary>
        public virtual void ensureCapacity(int minCapacity)
        {
        }

        public ArrayList(Collection c)
        {
            items = new System.Collections.Generic.List<object>(c.toArray());
        }

        public override int size()
        {
            return items.Count;
        }

        public override object get(int index)
        {
            check(index, items.Count);
            return items[index];
        }

        public override object set(int index, object element)
        {
            check(index, items.Count);
            object old = items[index];
            items[index] = element;
            return old;
        }

        public override void add(int index, object element)
        {
            // Since check gets Count + 1 here, a failing add reports the size plus one, where Java
            // reports the list's real size.
            check(index, items.Count + 1);
            items.Insert(index, element);
        }

        public override object remove(int index)
        {
            check(index, items.Count);
            object old = items[index];
            items.RemoveAt(index);
            return old;
        }

        public virtual bool addAll(int index, Collection c)
        {
            check(index, items.Count + 1);
            object[] added = c.toArray();
            items.InsertRange(index, added);
            return added.Length > 0;
        }

        public override void clear()
        {
            items.Clear();
        }

        public override object[] toArray()
        {
            return items.ToArray();
        }

        private static void check(int index, int limit)
        {
            if (index < 0 || index >= limit)
                throw new IndexOutOfBoundsException("Index: " + index + ", Size: " + (limit));
        }
    }
}
