// Stand-in for Guava's com.google.common.collect: immutable lists, sets, maps, bimaps and multimaps (null
// elements refused, every mutator throws UnsupportedOperationException, iteration in insertion order),
// mutable multimaps, the Sets/Lists/Iterables helpers, ComparisonChain, Ordering and Range.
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

        internal static object[] elements(object[] a)
        {
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] == null)
                    throw new NullPointerException("at index " + i);
            }
            return (object[])a.Clone();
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

        public bool containsAll(Collection c)
        {
            Iterator it = c.iterator();
            while (it.hasNext())
            {
                if (!contains(it.next()))
                    return false;
            }
            return true;
        }

        public object[] toArray()
        {
            return (object[])items.Clone();
        }

        public object[] toArray(object[] a)
        {
            object[] result = a.Length >= items.Length ? a : (object[])System.Array.CreateInstance(a.GetType().GetElementType(), items.Length);
            System.Array.Copy(items, result, items.Length);
            if (result.Length > items.Length)
                result[items.Length] = null;
            return result;
        }

        public ImmutableList asList()
        {
            return this as ImmutableList ?? new ImmutableList(items);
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

    /// <summary>A collection kept as it is given (duplicates and order), as ImmutableMap.values() and multimap values.</summary>
    internal sealed class ImmutableBag : ImmutableCollection
    {
        internal ImmutableBag(object[] items)
            : base(items)
        {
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

        public static ImmutableList of(object e1)
        {
            return new ImmutableList(elements(new[] { e1 }));
        }

        public static ImmutableList of(params object[] elements)
        {
            return new ImmutableList(ImmutableCollection.elements(elements));
        }

        public static ImmutableList copyOf(Collection elements)
        {
            if (elements is ImmutableList list)
                return list;
            return new ImmutableList(ImmutableCollection.elements(elements.iterator()));
        }

        public static ImmutableList copyOf(Iterable elements)
        {
            if (elements is ImmutableList list)
                return list;
            return new ImmutableList(ImmutableCollection.elements(elements.iterator()));
        }

        public static ImmutableList copyOf(object[] elements)
        {
            return new ImmutableList(ImmutableCollection.elements(elements));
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

        public ImmutableList subList(int fromIndex, int toIndex)
        {
            if (fromIndex < 0 || toIndex > items.Length || fromIndex > toIndex)
                throw new IndexOutOfBoundsException("fromIndex: " + fromIndex + ", toIndex: " + toIndex);
            var copy = new object[toIndex - fromIndex];
            System.Array.Copy(items, fromIndex, copy, 0, copy.Length);
            return new ImmutableList(copy);
        }

        List List.subList(int fromIndex, int toIndex)
        {
            return subList(fromIndex, toIndex);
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

            public Builder add(params object[] elements)
            {
                contents.AddRange(ImmutableCollection.elements(elements));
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
        private static readonly ImmutableSet Empty = new ImmutableSet(new object[0]);

        internal ImmutableSet(object[] items)
            : base(items)
        {
        }

        internal static ImmutableSet distinct(object[] elements)
        {
            var seen = new System.Collections.Generic.HashSet<object>(JavaCollections.EqualityComparer.Instance);
            var result = new System.Collections.Generic.List<object>();
            foreach (object e in elements)
            {
                if (seen.Add(e))
                    result.Add(e);
            }
            return result.Count == 0 ? Empty : new ImmutableSet(result.ToArray());
        }

        public static ImmutableSet of()
        {
            return Empty;
        }

        public static ImmutableSet of(object e1)
        {
            return distinct(elements(new[] { e1 }));
        }

        public static ImmutableSet of(params object[] elements)
        {
            return distinct(ImmutableCollection.elements(elements));
        }

        /// <summary>Guava's of(e1, ..., e6, E... others): the elements after the sixth come in an array.</summary>
        public static ImmutableSet of(object e1, object e2, object e3, object e4, object e5, object e6, params object[] others)
        {
            var all = new object[6 + others.Length];
            new[] { e1, e2, e3, e4, e5, e6 }.CopyTo(all, 0);
            others.CopyTo(all, 6);
            return of(all);
        }

        public static ImmutableSet copyOf(Collection elements)
        {
            if (elements is ImmutableSet set)
                return set;
            return distinct(ImmutableCollection.elements(elements.iterator()));
        }

        public static ImmutableSet copyOf(object[] elements)
        {
            return distinct(ImmutableCollection.elements(elements));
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

            private readonly System.Collections.Generic.HashSet<object> seen = new System.Collections.Generic.HashSet<object>(JavaCollections.EqualityComparer.Instance);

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

            public Builder addAll(Iterable elements)
            {
                Iterator it = elements.iterator();
                while (it.hasNext())
                    add(it.next());
                return this;
            }

            public ImmutableSet build()
            {
                return contents.Count == 0 ? Empty : new ImmutableSet(contents.ToArray());
            }
        }
    }

    /// <summary>An immutable set in the natural order of its elements.</summary>
    public class ImmutableSortedSet : ImmutableSet, SortedSet
    {
        internal ImmutableSortedSet(object[] items)
            : base(items)
        {
        }

        public static ImmutableSortedSet copyOf(System.IComparable[] elements)
        {
            return copyOf(Arrays.asList(elements));
        }

        public static new ImmutableSortedSet copyOf(Collection elements)
        {
            var sorted = new TreeSet();
            Iterator it = elements.iterator();
            while (it.hasNext())
                sorted.add(it.next() ?? throw new NullPointerException());
            return new ImmutableSortedSet(sorted.toArray());
        }
    }

    /// <summary>An immutable map keeping the order in which its entries were put.</summary>
    public class ImmutableMap : java.lang.Object, Map
    {
        private static readonly ImmutableMap Empty = new ImmutableMap(new object[0], new object[0]);

        internal readonly object[] keys;

        internal readonly object[] vals;

        private readonly System.Collections.Generic.Dictionary<object, int> index = new System.Collections.Generic.Dictionary<object, int>(JavaCollections.EqualityComparer.Instance);

        internal ImmutableMap(object[] keys, object[] vals)
        {
            this.keys = keys;
            this.vals = vals;
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] == null || vals[i] == null)
                    throw new NullPointerException("null key or value in an ImmutableMap: " + String.valueOf(keys[i]) + "=" + String.valueOf(vals[i]));
                if (index.TryGetValue(keys[i], out int first))
                    throw new IllegalArgumentException("Multiple entries with same key: " + String.valueOf(keys[i]) + "=" + String.valueOf(vals[i]) + " and " + String.valueOf(keys[first]) + "=" + String.valueOf(vals[first]));
                index[keys[i]] = i;
            }
        }

        public static ImmutableMap of()
        {
            return Empty;
        }

        public static ImmutableMap of(object k1, object v1)
        {
            return new ImmutableMap(new[] { k1 }, new[] { v1 });
        }

        public static ImmutableMap copyOf(Map map)
        {
            if (map is ImmutableMap m)
                return m;
            var b = new Builder();
            b.putAll(map);
            return b.build();
        }

        public static Builder builder()
        {
            return new Builder();
        }

        public int size()
        {
            return keys.Length;
        }

        public bool isEmpty()
        {
            return keys.Length == 0;
        }

        public bool containsKey(object key)
        {
            return key != null && index.ContainsKey(key);
        }

        public bool containsValue(object value)
        {
            return value != null && System.Array.Exists(vals, v => java.lang.Object.instancehelper_equals(v, value));
        }

        public object get(object key)
        {
            return key != null && index.TryGetValue(key, out int i) ? vals[i] : null;
        }

        public object put(object key, object value)
        {
            throw new UnsupportedOperationException();
        }

        public object remove(object key)
        {
            throw new UnsupportedOperationException();
        }

        public void clear()
        {
            throw new UnsupportedOperationException();
        }

        public ImmutableSet keySet()
        {
            return new ImmutableSet(keys);
        }

        Set Map.keySet()
        {
            return keySet();
        }

        public ImmutableCollection values()
        {
            return new ImmutableBag(vals);
        }

        Collection Map.values()
        {
            return values();
        }

        public ImmutableSet entrySet()
        {
            var entries = new object[keys.Length];
            for (int i = 0; i < keys.Length; i++)
                entries[i] = new ImmutableEntry(keys[i], vals[i]);
            return new ImmutableSet(entries);
        }

        Set Map.entrySet()
        {
            return entrySet();
        }

        public override bool equals(object o)
        {
            if (ReferenceEquals(o, this))
                return true;
            if (!(o is Map m) || m.size() != size())
                return false;
            for (int i = 0; i < keys.Length; i++)
            {
                if (!java.lang.Object.instancehelper_equals(vals[i], m.get(keys[i]) ?? new object()))
                    return false;
            }
            return true;
        }

        public override int hashCode()
        {
            int h = 0;
            for (int i = 0; i < keys.Length; i++)
                h = unchecked(h + (java.lang.Object.instancehelper_hashCode(keys[i]) ^ java.lang.Object.instancehelper_hashCode(vals[i])));
            return h;
        }

        public override string toString()
        {
            var sb = new System.Text.StringBuilder("{");
            for (int i = 0; i < keys.Length; i++)
                sb.Append(i == 0 ? "" : ", ").Append(String.valueOf(keys[i])).Append('=').Append(String.valueOf(vals[i]));
            return sb.Append('}').ToString();
        }

        public class Builder : java.lang.Object
        {
            internal readonly System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();

            internal readonly System.Collections.Generic.List<object> vals = new System.Collections.Generic.List<object>();

            public Builder()
            {
            }

            public Builder put(object key, object value)
            {
                if (key == null || value == null)
                    throw new NullPointerException("null key or value in an ImmutableMap: " + String.valueOf(key) + "=" + String.valueOf(value));
                keys.Add(key);
                vals.Add(value);
                return this;
            }

            public Builder put(Map.Entry entry)
            {
                return put(entry.getKey(), entry.getValue());
            }

            public Builder putAll(Map map)
            {
                Iterator it = map.entrySet().iterator();
                while (it.hasNext())
                    put((Map.Entry)it.next());
                return this;
            }

            public ImmutableMap build()
            {
                return keys.Count == 0 ? Empty : new ImmutableMap(keys.ToArray(), vals.ToArray());
            }
        }
    }

    internal sealed class ImmutableEntry : SimpleEntry
    {
        internal ImmutableEntry(object key, object value)
            : base(key, value)
        {
        }
    }

    public interface BiMap : Map
    {
    }

    /// <summary>An immutable map whose values are unique too, so it can be read backwards (inverse).</summary>
    public class ImmutableBiMap : ImmutableMap, BiMap
    {
        private static readonly ImmutableBiMap Empty = new ImmutableBiMap(new object[0], new object[0]);

        private ImmutableBiMap inverseMap;

        internal ImmutableBiMap(object[] keys, object[] vals)
            : base(keys, vals)
        {
            var seen = new System.Collections.Generic.Dictionary<object, int>(JavaCollections.EqualityComparer.Instance);
            for (int i = 0; i < vals.Length; i++)
            {
                if (seen.TryGetValue(vals[i], out int first))
                    throw new IllegalArgumentException("Multiple entries with same value: " + String.valueOf(keys[i]) + "=" + String.valueOf(vals[i]) + " and " + String.valueOf(keys[first]) + "=" + String.valueOf(vals[first]));
                seen[vals[i]] = i;
            }
        }

        public static ImmutableBiMap of(object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4)
        {
            return new ImmutableBiMap(new[] { k1, k2, k3, k4 }, new[] { v1, v2, v3, v4 });
        }

        public static ImmutableBiMap of(object k1, object v1, object k2, object v2, object k3, object v3, object k4, object v4, object k5, object v5)
        {
            return new ImmutableBiMap(new[] { k1, k2, k3, k4, k5 }, new[] { v1, v2, v3, v4, v5 });
        }

        public ImmutableBiMap inverse()
        {
            if (inverseMap == null)
            {
                inverseMap = new ImmutableBiMap(vals, keys);
                inverseMap.inverseMap = this;
            }
            return inverseMap;
        }

        /// <summary>The same entries as a set multimap, one value per key.</summary>
        public ImmutableMultimap asMultimap()
        {
            var b = new ImmutableMultimap.Builder();
            for (int i = 0; i < keys.Length; i++)
                b.put(keys[i], vals[i]);
            return b.build();
        }

        public new sealed class Builder : ImmutableMap.Builder
        {
            public Builder()
            {
            }

            public new Builder put(object key, object value)
            {
                base.put(key, value);
                return this;
            }

            public new Builder putAll(Map map)
            {
                base.putAll(map);
                return this;
            }

            public new ImmutableBiMap build()
            {
                return keys.Count == 0 ? Empty : new ImmutableBiMap(keys.ToArray(), vals.ToArray());
            }
        }
    }

    /// <summary>Guava's mutable bimap: the converted files only import the name.</summary>
    public sealed class HashBiMap : java.lang.Object
    {
        private HashBiMap()
        {
        }
    }

    public interface Multimap
    {
        bool containsEntry(object key, object value);

        bool put(object key, object value);

        Collection entries();

        Map asMap();
    }

    /// <summary>A multimap over an insertion-ordered map of lists (list multimaps) or sets (set multimaps).</summary>
    public abstract class AbstractMultimap : java.lang.Object, Multimap
    {
        internal readonly LinkedHashMap map = new LinkedHashMap();

        private readonly bool setValues;

        internal AbstractMultimap(bool setValues)
        {
            this.setValues = setValues;
        }

        public virtual bool containsEntry(object key, object value)
        {
            var values = (Collection)map.get(key);
            return values != null && values.contains(value);
        }

        public virtual Collection get(object key)
        {
            var values = (Collection)map.get(key);
            // An absent key gives a new empty collection that is never stored, so adding to it
            // does not reach the multimap, whereas in Guava get(key).add(v) puts the entry. A
            // present key gives the backing collection itself, and emptying it leaves the key in
            // keySet(), where Guava drops a key once it has no values.
            return values != null ? values : setValues ? (Collection)new LinkedHashSet() : new ArrayList();
        }

        public virtual bool put(object key, object value)
        {
            var values = (Collection)map.get(key);
            if (values == null)
            {
                values = setValues ? (Collection)new LinkedHashSet() : new ArrayList();
                if (!values.add(value))
                    return false;
                map.put(key, values);
                return true;
            }
            return values.add(value);
        }

        public virtual Set keySet()
        {
            return map.keySet();
        }

        public virtual Collection entries()
        {
            // The entries are a snapshot in a new ArrayList, so removing from it does not change
            // the multimap, unlike Guava's entries() view.
            var result = new ArrayList();
            Iterator it = map.entrySet().iterator();
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                Iterator v = ((Collection)e.getValue()).iterator();
                while (v.hasNext())
                    result.add(new SimpleEntry(e.getKey(), v.next()));
            }
            return result;
        }

        public virtual Map asMap()
        {
            // The backing LinkedHashMap is returned as it is, so put on it is accepted and changes
            // the multimap, where Guava's asMap() view refuses put and putAll.
            return map;
        }

        public override bool equals(object o)
        {
            // Only another AbstractMultimap can compare equal here. Guava compares the asMap() of
            // any two multimaps, so an ArrayListMultimap and an ImmutableListMultimap with the
            // same entries are equal there but not here.
            return o is AbstractMultimap other && map.equals(other.map);
        }

        public override int hashCode()
        {
            return map.hashCode();
        }

        public override string toString()
        {
            return map.toString();
        }
    }

    public sealed class ArrayListMultimap : AbstractMultimap
    {
        private ArrayListMultimap()
            : base(false)
        {
        }

        public static ArrayListMultimap create()
        {
            return new ArrayListMultimap();
        }
    }

    /// <summary>
    /// Entries here are grouped by key, as in ArrayListMultimap. After put(a,1), put(b,2),
    /// put(a,3), entries() gives a=1, a=3, b=2, where Guava's LinkedListMultimap keeps the global
    /// put order a=1, b=2, a=3.
    /// </summary>
    public sealed class LinkedListMultimap : AbstractMultimap
    {
        private LinkedListMultimap()
            : base(false)
        {
        }

        public static LinkedListMultimap create()
        {
            return new LinkedListMultimap();
        }
    }

    /// <summary>An immutable multimap; keys and each key's values keep their first-put order.</summary>
    public class ImmutableMultimap : java.lang.Object, Multimap
    {
        private static readonly ImmutableMultimap Empty = new ImmutableMultimap(ImmutableMap.of(), false);

        internal readonly ImmutableMap map;

        private readonly bool listValues;

        internal ImmutableMultimap(ImmutableMap map, bool listValues)
        {
            this.map = map;
            this.listValues = listValues;
        }

        public static ImmutableMultimap of()
        {
            // This empty multimap is set-valued, so get(key) on it gives an empty ImmutableSet;
            // Guava's ImmutableMultimap.of() is an empty ImmutableListMultimap.
            return Empty;
        }

        public static ImmutableMultimap copyOf(Multimap multimap)
        {
            if (multimap is ImmutableMultimap m)
                return m;
            // A mutable multimap is copied through build(), so duplicate key and value pairs are
            // dropped and the values become sets. Guava's copyOf gives an ImmutableListMultimap
            // that keeps them.
            var b = new Builder();
            Iterator it = multimap.entries().iterator();
            while (it.hasNext())
            {
                var e = (Map.Entry)it.next();
                b.put(e.getKey(), e.getValue());
            }
            return b.build();
        }

        public static Builder builder()
        {
            return new Builder();
        }

        public bool containsKey(object key)
        {
            return map.containsKey(key);
        }

        public bool containsEntry(object key, object value)
        {
            var values = (ImmutableCollection)map.get(key);
            return values != null && values.contains(value);
        }

        public ImmutableCollection get(object key)
        {
            var values = (ImmutableCollection)map.get(key);
            return values ?? (listValues ? (ImmutableCollection)ImmutableList.of() : ImmutableSet.of());
        }

        public bool put(object key, object value)
        {
            throw new UnsupportedOperationException();
        }

        public ImmutableSet keySet()
        {
            return map.keySet();
        }

        public ImmutableCollection entries()
        {
            var all = new System.Collections.Generic.List<object>();
            for (int i = 0; i < map.keys.Length; i++)
            {
                foreach (object v in ((ImmutableCollection)map.vals[i]).items)
                    all.Add(new ImmutableEntry(map.keys[i], v));
            }
            return new ImmutableBag(all.ToArray());
        }

        Collection Multimap.entries()
        {
            return entries();
        }

        public ImmutableMap asMap()
        {
            return map;
        }

        Map Multimap.asMap()
        {
            return asMap();
        }

        /// <summary>Each value mapped back to its keys.</summary>
        public ImmutableMultimap inverse()
        {
            var b = new Builder();
            for (int i = 0; i < map.keys.Length; i++)
            {
                foreach (object v in ((ImmutableCollection)map.vals[i]).items)
                    b.put(v, map.keys[i]);
            }
            return listValues ? b.buildList() : b.build();
        }

        public override bool equals(object o)
        {
            return o is ImmutableMultimap other && map.equals(other.map);
        }

        public override int hashCode()
        {
            return map.hashCode();
        }

        public override string toString()
        {
            return map.toString();
        }

        /// <summary>Collects entries; build() gives a set multimap (duplicate pairs dropped).</summary>
        public class Builder : java.lang.Object
        {
            private readonly System.Collections.Generic.List<object> keys = new System.Collections.Generic.List<object>();

            private readonly System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<object>> values = new System.Collections.Generic.Dictionary<object, System.Collections.Generic.List<object>>(JavaCollections.EqualityComparer.Instance);

            public Builder()
            {
            }

            public Builder put(object key, object value)
            {
                if (key == null || value == null)
                    throw new NullPointerException("null key or value in an ImmutableMultimap: " + String.valueOf(key) + "=" + String.valueOf(value));
                if (!values.TryGetValue(key, out System.Collections.Generic.List<object> list))
                {
                    keys.Add(key);
                    values[key] = list = new System.Collections.Generic.List<object>();
                }
                list.Add(value);
                return this;
            }

            public Builder putAll(object key, params object[] vs)
            {
                foreach (object v in vs)
                    put(key, v);
                return this;
            }

            public Builder putAll(object key, Iterable vs)
            {
                Iterator it = vs.iterator();
                while (it.hasNext())
                    put(key, it.next());
                return this;
            }

            public Builder putAll(Multimap multimap)
            {
                Iterator it = multimap.entries().iterator();
                while (it.hasNext())
                {
                    var e = (Map.Entry)it.next();
                    put(e.getKey(), e.getValue());
                }
                return this;
            }

            internal ImmutableMultimap build(bool list)
            {
                var b = new ImmutableMap.Builder();
                foreach (object key in keys)
                    b.put(key, list ? (object)new ImmutableList(values[key].ToArray()) : ImmutableSet.distinct(values[key].ToArray()));
                return list ? new ImmutableListMultimap(b.build()) : new ImmutableMultimap(b.build(), false);
            }

            internal ImmutableMultimap buildList()
            {
                return build(true);
            }

            /// <summary>
            /// Guava's ImmutableMultimap builder builds an ImmutableListMultimap and keeps
            /// duplicate pairs. Here put(k,1), put(k,1) gives k=[1] in a set multimap.
            /// </summary>
            public virtual ImmutableMultimap build()
            {
                return build(false);
            }
        }
    }

    public class ImmutableListMultimap : ImmutableMultimap
    {
        internal ImmutableListMultimap(ImmutableMap map)
            : base(map, true)
        {
        }

        /// <summary>
        /// This builder does not override build(), so it gives a set-valued ImmutableMultimap, not
        /// an ImmutableListMultimap, and it drops duplicate pairs, unlike Guava's
        /// ImmutableListMultimap.Builder.
        /// </summary>
        public new sealed class Builder : ImmutableMultimap.Builder
        {
            public Builder()
            {
            }
        }
    }

    public static class Queues
    {
        public static java.util.concurrent.LinkedBlockingQueue newLinkedBlockingQueue()
        {
            return new java.util.concurrent.LinkedBlockingQueue();
        }
    }

    public static class Lists
    {
        public static ArrayList newArrayList()
        {
            return new ArrayList();
        }

        public static ArrayList newArrayList(params object[] elements)
        {
            var list = new ArrayList();
            foreach (object e in elements)
                list.add(e);
            return list;
        }

        public static ArrayList newArrayList(Iterable elements)
        {
            var list = new ArrayList();
            Iterator it = elements.iterator();
            while (it.hasNext())
                list.add(it.next());
            return list;
        }
    }

    public static class Sets
    {
        /// <summary>An unmodifiable view of a set computed from two others; immutableCopy() fixes its contents.</summary>
        public abstract class SetView : AbstractSet
        {
            public override bool add(object e)
            {
                throw new UnsupportedOperationException();
            }

            public override bool remove(object o)
            {
                throw new UnsupportedOperationException();
            }

            public override void clear()
            {
                throw new UnsupportedOperationException();
            }
        }

        private sealed class FilteredView : SetView
        {
            private readonly Set first;

            private readonly Set second;

            private readonly System.Func<object, bool> inFirst;

            private readonly System.Func<object, bool> inSecond;

            internal FilteredView(Set first, Set second, System.Func<object, bool> inFirst, System.Func<object, bool> inSecond)
            {
                this.first = first;
                this.second = second;
                this.inFirst = inFirst;
                this.inSecond = inSecond;
            }

            private System.Collections.Generic.List<object> current()
            {
                var result = new System.Collections.Generic.List<object>();
                Iterator it = first.iterator();
                while (it.hasNext())
                {
                    object e = it.next();
                    if (inFirst(e))
                        result.Add(e);
                }
                if (inSecond != null)
                {
                    it = second.iterator();
                    while (it.hasNext())
                    {
                        object e = it.next();
                        if (inSecond(e))
                            result.Add(e);
                    }
                }
                return result;
            }

            public override Iterator iterator()
            {
                return new ArrayIterator(current().ToArray());
            }

            public override int size()
            {
                return current().Count;
            }

            public override bool contains(object o)
            {
                return current().Exists(e => JavaCollections.EqualityComparer.Instance.Equals(e, o));
            }
        }

        public static SetView difference(Set set1, Set set2)
        {
            return new FilteredView(set1, set2, e => !set2.contains(e), null);
        }

        public static SetView intersection(Set set1, Set set2)
        {
            return new FilteredView(set1, set2, e => set2.contains(e), null);
        }

        public static SetView union(Set set1, Set set2)
        {
            return new FilteredView(set1, set2, e => true, e => !set1.contains(e));
        }

        public static SetView symmetricDifference(Set set1, Set set2)
        {
            return new FilteredView(set1, set2, e => !set2.contains(e), e => !set1.contains(e));
        }

        /// <summary>An immutable set of enum constants, iterated in ordinal order.</summary>
        public static ImmutableSet immutableEnumSet(Iterable elements)
        {
            var list = new System.Collections.Generic.List<object>(ImmutableCollection.elements(elements.iterator()));
            list.Sort((a, b) => ((java.lang.Enum)a).ordinal().CompareTo(((java.lang.Enum)b).ordinal()));
            return ImmutableSet.distinct(list.ToArray());
        }

        public static ImmutableSet immutableEnumSet(java.lang.Enum anElement, params java.lang.Enum[] otherElements)
        {
            var all = new System.Collections.Generic.List<object> { anElement };
            all.AddRange(otherElements);
            return immutableEnumSet(Arrays.asList(all.ToArray()));
        }
    }

    /// <summary>Guava's fluent view of an iterable: the converted files only import the name.</summary>
    public sealed class FluentIterable : java.lang.Object
    {
        private FluentIterable()
        {
        }
    }

    public static class Iterables
    {
        /// <summary>A live view walking the given iterables one after another.</summary>
        public static Iterable concat(Iterable a, Iterable b)
        {
            // Every call to iterator() copies all elements of both inputs at that moment. Changes
            // made during iteration are not seen, and remove() throws
            // UnsupportedOperationException. Guava's iterator walks the inputs lazily and passes
            // remove() on to the current one.
            return new Concatenation(new[] { a, b });
        }

        private sealed class Concatenation : java.lang.Object, Iterable
        {
            private readonly Iterable[] parts;

            internal Concatenation(Iterable[] parts)
            {
                this.parts = parts;
            }

            public Iterator iterator()
            {
                var all = new System.Collections.Generic.List<object>();
                foreach (Iterable part in parts)
                {
                    Iterator it = part.iterator();
                    while (it.hasNext())
                        all.Add(it.next());
                }
                return new ArrayIterator(all.ToArray());
            }
        }
    }

    /// <summary>Compares field by field and stops at the first difference.</summary>
    public abstract class ComparisonChain : java.lang.Object
    {
        private static readonly ComparisonChain Active = new ActiveChain();

        public static ComparisonChain start()
        {
            return Active;
        }

        public abstract ComparisonChain compare(object left, object right);

        public abstract ComparisonChain compare(int left, int right);

        public abstract int result();

        private sealed class ActiveChain : ComparisonChain
        {
            private static ComparisonChain classify(int result)
            {
                return result < 0 ? Less : result > 0 ? Greater : Active;
            }

            public override ComparisonChain compare(object left, object right)
            {
                return classify(JavaCollections_compare(left, right));
            }

            public override ComparisonChain compare(int left, int right)
            {
                return classify(left.CompareTo(right));
            }

            public override int result()
            {
                return 0;
            }
        }

        private static readonly ComparisonChain Less = new InactiveChain(-1);

        private static readonly ComparisonChain Greater = new InactiveChain(1);

        private sealed class InactiveChain : ComparisonChain
        {
            private readonly int value;

            internal InactiveChain(int value)
            {
                this.value = value;
            }

            public override ComparisonChain compare(object left, object right) { return this; }

            public override ComparisonChain compare(int left, int right) { return this; }

            public override int result()
            {
                return value;
            }
        }

        internal static int JavaCollections_compare(object a, object b)
        {
            if (a is string sa)
                return string.CompareOrdinal(sa, (string)b);
            if (a is Comparable c)
                return c.compareTo(b);
            if (a is System.IComparable ic)
                return ic.CompareTo(b);
            throw new ClassCastException(a.GetType().FullName + " cannot be cast to java.lang.Comparable");
        }
    }

    /// <summary>A comparator with Guava's helpers; natural() orders Comparables.</summary>
    public abstract class Ordering : java.lang.Object, Comparator
    {
        public abstract int compare(object left, object right);

        public virtual ImmutableList immutableSortedCopy(Iterable elements)
        {
            return sortedCopy(elements);
        }

        public virtual ImmutableList sortedCopy(Iterable elements)
        {
            var list = Lists.newArrayList(elements);
            Collections.sort(list, this);
            // Guava's sortedCopy returns a new mutable list and accepts nulls when the comparator
            // does. Here the result is an ImmutableList, so add or set on it throws
            // UnsupportedOperationException, and a null element throws NullPointerException.
            return ImmutableList.copyOf(list);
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
