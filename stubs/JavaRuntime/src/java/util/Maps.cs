// Stand-in for java.util's maps and the sets built on them (Map, Map.Entry, HashMap, LinkedHashMap, TreeMap,
// HashSet, LinkedHashSet, TreeSet, WeakHashMap) and Comparator, with Java's equality, ordering and
// toString contracts. Hash maps keep insertion order internally; Java gives no order for HashMap, so callers
// that depend on none are unaffected.
using System.Collections.Generic;
using java.lang;

namespace java.util
{
    public interface Comparator
    {
        int compare(object o1, object o2);

        bool equals(object obj);
    }

    public interface Map
    {
        int size();

        bool isEmpty();

        bool containsKey(object key);

        object get(object key);

        object put(object key, object value);

        object remove(object key);

        void clear();

        Set keySet();

        Collection values();

        Set entrySet();

        bool equals(object o);

        public interface Entry
        {
            object getKey();

            object getValue();
        }
    }

    public interface SortedMap : Map
    {
    }

    public interface NavigableMap : SortedMap
    {
    }

    public interface SortedSet : Set
    {
    }

    public interface NavigableSet : SortedSet
    {
    }

    /// <summary>Java's Map.Entry contract: equal by key and value, hash = key hash ^ value hash.</summary>
    public class SimpleEntry : java.lang.Object, Map.Entry
    {
        private readonly object key;

        private object value;

        internal readonly JavaMap owner;

        public SimpleEntry(object key, object value)
        {
            this.key = key;
            this.value = value;
        }

        internal SimpleEntry(JavaMap owner, object key, object value)
            : this(key, value)
        {
            this.owner = owner;
        }

        public object getKey()
        {
            return key;
        }

        public object getValue()
        {
            // Entries from a map read their value from that map on every call, so once the key is
            // removed, getValue gives null. An entry of Java's HashMap or TreeMap keeps the value
            // it last held.
            return owner != null ? owner.get(key) : value;
        }

        public override bool equals(object o)
        {
            return o is Map.Entry e && JavaCollections.equal(key, e.getKey()) && JavaCollections.equal(getValue(), e.getValue());
        }

        public override int hashCode()
        {
            object v = getValue();
            return (key == null ? 0 : java.lang.Object.instancehelper_hashCode(key)) ^ (v == null ? 0 : java.lang.Object.instancehelper_hashCode(v));
        }

        public override string toString()
        {
            return String.valueOf(key) + "=" + String.valueOf(getValue());
        }
    }

    public abstract class AbstractMap : java.lang.Object, Map
    {
        public abstract Set entrySet();

        public virtual int size()
        {
            return entrySet().size();
        }

        public virtual bool isEmpty()
        {
            return size() == 0;
        }

        public virtual bool containsKey(object key)
        {
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                if (JavaCollections.equal(key, ((Map.Entry)it.next()).getKey()))
                    return true;
            }
            return false;
        }

        public virtual object get(object key)
        {
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                if (JavaCollections.equal(key, e.getKey()))
                    return e.getValue();
            }
            return null;
        }

        public virtual object put(object key, object value)
        {
            throw new UnsupportedOperationException();
        }

        public virtual object remove(object key)
        {
            throw new UnsupportedOperationException();
        }

        public virtual void putAll(Map m)
        {
            Iterator it = m.entrySet().iterator();
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                put(e.getKey(), e.getValue());
            }
        }

        public virtual void clear()
        {
            throw new UnsupportedOperationException();
        }

        public virtual Set keySet()
        {
            // Java's AbstractMap.keySet and values are live views. These two return copies taken
            // at the time of the call, so later changes to the map don't show in them, and
            // removing from them leaves the map alone.
            var keys = new LinkedHashSet();
            Iterator it = entrySet().iterator();
            while (it.hasNext())
                keys.add(((Map.Entry)it.next()).getKey());
            return keys;
        }

        public virtual Collection values()
        {
            var values = new ArrayList();
            Iterator it = entrySet().iterator();
            while (it.hasNext())
                values.add(((Map.Entry)it.next()).getValue());
            return values;
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            if (!(o is Map m) || m.size() != size())
                return false;
            Iterator it = entrySet().iterator();
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                object key = e.getKey();
                object value = e.getValue();
                // Java's AbstractMap.equals turns a ClassCastException or NullPointerException
                // from the other map into false. This stub lets them through, for example when the
                // other map is a TreeMap that cannot compare one of these keys.
                if (value == null ? !(m.get(key) == null && m.containsKey(key)) : !JavaCollections.equal(value, m.get(key)))
                    return false;
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            Iterator it = entrySet().iterator();
            while (it.hasNext())
                h = unchecked(h + java.lang.Object.instancehelper_hashCode(it.next()));
            return h;
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("{");
            Iterator it = entrySet().iterator();
            bool first = true;
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                if (!first)
                    sb.Append(", ");
                sb.Append(ReferenceEquals(e.getKey(), this) ? "(this Map)" : String.valueOf(e.getKey())).Append('=')
                  .Append(ReferenceEquals(e.getValue(), this) ? "(this Map)" : String.valueOf(e.getValue()));
                first = false;
            }
            return sb.Append('}').ToString();
        }
    }

    /// <summary>
    /// A map over an ordered .NET store: a Dictionary plus key order (insertion order) or a comparer (sorted).
    /// The views it gives (keySet, values, entrySet) are live: they read the map and remove from it.
    /// </summary>
    public abstract class JavaMap : AbstractMap
    {
        private readonly Dictionary<object, object> values_ = new Dictionary<object, object>(JavaCollections.EqualityComparer.Instance);

        private readonly List<object> order = new List<object>();

        private readonly Comparator comparator_;

        private readonly bool sorted;

        private bool hasNullKey;

        private object nullValue;

        internal int modCount;

        internal JavaMap(bool sorted, Comparator comparator)
        {
            this.sorted = sorted;
            this.comparator_ = comparator;
        }

        internal int compareKeys(object a, object b)
        {
            if (comparator_ != null)
                return comparator_.compare(a, b);
            if (a == null || b == null)
                throw new NullPointerException();
            return JavaCollections.compare(a, b);
        }

        private int position(object key)
        {
            // On an empty sorted map this loop makes no comparison. So get, containsKey and remove
            // of a null key return null or false here, where Java's TreeMap without a comparator
            // throws NullPointerException.
            int lo = 0, hi = order.Count - 1;
            while (lo <= hi)
            {
                int mid = (lo + hi) >> 1;
                int c = compareKeys(order[mid], key);
                if (c < 0)
                    lo = mid + 1;
                else if (c > 0)
                    hi = mid - 1;
                else
                    return mid;
            }
            return -(lo + 1);
        }

        internal Comparator comparatorOrNull()
        {
            return comparator_;
        }

        public override int size()
        {
            return order.Count;
        }

        public override bool containsKey(object key)
        {
            if (sorted)
                return position(key) >= 0;
            return key == null ? hasNullKey : values_.ContainsKey(key);
        }

        public override object get(object key)
        {
            if (sorted)
            {
                int p = position(key);
                return p >= 0 ? values_[order[p]] : null;
            }
            if (key == null)
                return hasNullKey ? nullValue : null;
            return values_.TryGetValue(key, out object v) ? v : null;
        }

        public override object put(object key, object value)
        {
            if (sorted)
            {
                // Java's TreeMap.put compares the first key with itself, so a null key under
                // natural ordering, or a non-comparable key, fails even on an empty map. Here the
                // first key is stored without any check, and the error only comes with the next
                // key.
                int p = position(key);
                if (p >= 0)
                {
                    object stored = order[p];
                    object old = values_[stored];
                    values_[stored] = value;
                    return old;
                }
                order.Insert(-(p + 1), key);
                values_[key] = value;
                modCount++;
                return null;
            }
            if (key == null)
            {
                object old = nullValue;
                if (!hasNullKey)
                {
                    hasNullKey = true;
                    order.Add(null);
                    modCount++;
                }
                nullValue = value;
                return old;
            }
            if (values_.TryGetValue(key, out object previous))
            {
                values_[key] = value;
                return previous;
            }
            values_[key] = value;
            order.Add(key);
            modCount++;
            return null;
        }

        public override object remove(object key)
        {
            if (sorted)
            {
                int p = position(key);
                if (p < 0)
                    return null;
                object stored = order[p];
                object old = values_[stored];
                values_.Remove(stored);
                order.RemoveAt(p);
                modCount++;
                return old;
            }
            if (key == null)
            {
                if (!hasNullKey)
                    return null;
                object old = nullValue;
                hasNullKey = false;
                nullValue = null;
                order.Remove(null);
                modCount++;
                return old;
            }
            if (!values_.TryGetValue(key, out object value))
                return null;
            values_.Remove(key);
            int i = order.FindIndex(k => k != null && JavaCollections.equal(k, key));
            order.RemoveAt(i);
            modCount++;
            return value;
        }

        public override void clear()
        {
            values_.Clear();
            order.Clear();
            hasNullKey = false;
            nullValue = null;
            modCount++;
        }

        internal object keyAt(int i)
        {
            return order[i];
        }

        public override Set keySet()
        {
            return new KeyView(this);
        }

        public override Collection values()
        {
            return new ValueView(this);
        }

        public override Set entrySet()
        {
            return new EntryView(this);
        }

        internal abstract class MapIterator : java.lang.Object, Iterator
        {
            protected readonly JavaMap map;

            private int cursor;

            private int last = -1;

            private int expected;

            internal MapIterator(JavaMap map)
            {
                this.map = map;
                expected = map.modCount;
            }

            public bool hasNext()
            {
                return cursor < map.order.Count;
            }

            public object next()
            {
                if (expected != map.modCount)
                    throw new ConcurrentModificationException();
                if (cursor >= map.order.Count)
                    throw new NoSuchElementException();
                last = cursor++;
                return item(map.order[last]);
            }

            protected abstract object item(object key);

            public void remove()
            {
                if (last < 0)
                    throw new IllegalStateException();
                if (expected != map.modCount)
                    throw new ConcurrentModificationException();
                map.remove(map.order[last]);
                cursor = last;
                last = -1;
                expected = map.modCount;
            }
        }

        private sealed class KeyIterator : MapIterator
        {
            internal KeyIterator(JavaMap map) : base(map) { }

            protected override object item(object key)
            {
                return key;
            }
        }

        private sealed class ValueIterator : MapIterator
        {
            internal ValueIterator(JavaMap map) : base(map) { }

            protected override object item(object key)
            {
                return map.get(key);
            }
        }

        private sealed class EntryIterator : MapIterator
        {
            internal EntryIterator(JavaMap map) : base(map) { }

            protected override object item(object key)
            {
                return new SimpleEntry(map, key, null);
            }
        }

        private sealed class KeyView : AbstractSet
        {
            private readonly JavaMap map;

            internal KeyView(JavaMap map)
            {
                this.map = map;
            }

            public override Iterator iterator()
            {
                return new KeyIterator(map);
            }

            public override int size()
            {
                return map.size();
            }

            public override bool contains(object o)
            {
                return map.containsKey(o);
            }

            public override bool remove(object o)
            {
                if (!map.containsKey(o))
                    return false;
                map.remove(o);
                return true;
            }
        }

        private sealed class ValueView : AbstractCollection
        {
            private readonly JavaMap map;

            internal ValueView(JavaMap map)
            {
                this.map = map;
            }

            public override Iterator iterator()
            {
                return new ValueIterator(map);
            }

            public override int size()
            {
                return map.size();
            }
        }

        private sealed class EntryView : AbstractSet
        {
            private readonly JavaMap map;

            internal EntryView(JavaMap map)
            {
                this.map = map;
            }

            public override Iterator iterator()
            {
                return new EntryIterator(map);
            }

            public override int size()
            {
                return map.size();
            }
        }
    }

    public class HashMap : JavaMap
    {
        public HashMap()
            : base(false, null)
        {
        }

        public HashMap(Map m)
            : base(false, null)
        {
            putAll(m);
        }
    }

    public class LinkedHashMap : HashMap
    {
        public LinkedHashMap()
        {
        }
    }

    /// <summary>Holds its keys weakly in Java; this stand-in holds them strongly (entries are never collected early).</summary>
    public class WeakHashMap : HashMap
    {
        public WeakHashMap()
        {
        }
    }

    public class TreeMap : JavaMap, NavigableMap
    {
        public TreeMap()
            : base(true, null)
        {
        }

        public TreeMap(Comparator comparator)
            : base(true, comparator)
        {
        }

        public TreeMap(Map m)
            : base(true, null)
        {
            // Keys are ordered naturally even when m is a sorted map with its own comparator.
            // Java's TreeMap(SortedMap) constructor takes over that comparator instead.
            putAll(m);
        }

        /// <summary>The entries with keys from fromKey (inclusive) to toKey (exclusive), as a new map (Java gives a view).</summary>
        public virtual SortedMap subMap(object fromKey, object toKey)
        {
            if (compareKeys(fromKey, toKey) > 0)
                throw new java.lang.IllegalArgumentException("fromKey > toKey");
            var result = new TreeMap(comparatorOrNull());
            for (int i = 0; i < size(); i++)
            {
                object k = keyAt(i);
                if (compareKeys(k, fromKey) >= 0 && compareKeys(k, toKey) < 0)
                    result.put(k, get(k));
            }
            return result;
        }
    }

    /// <summary>A set over a map's keys, as Java builds HashSet, LinkedHashSet, TreeSet and Collections.newSetFromMap.</summary>
    public class MapBackedSet : AbstractSet
    {
        internal readonly Map map;

        internal MapBackedSet(Map map)
        {
            this.map = map;
        }

        public override Iterator iterator()
        {
            return map.keySet().iterator();
        }

        public override int size()
        {
            return map.size();
        }

        public override bool contains(object o)
        {
            return map.containsKey(o);
        }

        public override bool add(object e)
        {
            return map.put(e, Boolean.TRUE) == null;
        }

        public override bool remove(object o)
        {
            return map.remove(o) != null;
        }

        public override void clear()
        {
            map.clear();
        }
    }

    public class HashSet : MapBackedSet
    {
        public HashSet()
            : base(new HashMap())
        {
        }

        public HashSet(Collection c)
            : base(new HashMap())
        {
            addAll(c);
        }
    }

    public class LinkedHashSet : HashSet
    {
        public LinkedHashSet()
        {
        }

        public LinkedHashSet(Collection c)
            : base(c)
        {
        }
    }

    public class TreeSet : MapBackedSet, NavigableSet
    {
        public TreeSet()
            : base(new TreeMap())
        {
        }

        public TreeSet(Collection c)
            : base(new TreeMap())
        {
            // As with TreeMap, the comparator of a sorted c is not taken over, unlike Java's
            // TreeSet(SortedSet) constructor.
            addAll(c);
        }
    }

    public class ConcurrentModificationException : RuntimeException
    {
        public ConcurrentModificationException() { }
    }
}
