// Stand-in for java.util's static helpers (Collections, Objects) and small classes (Stack, Random, UUID).
using java.lang;

namespace java.util
{
    public interface Enumeration
    {
        bool hasMoreElements();

        object nextElement();
    }

    public static class Collections
    {
        /// <summary>A stable sort of the list in natural order (Java's merge sort keeps equal elements in order).</summary>
        public static void sort(List list)
        {
            sort(list, null);
        }

        public static void sort(List list, Comparator c)
        {
            object[] a = list.toArray();
            var indexed = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<int, object>>();
            for (int i = 0; i < a.Length; i++)
                indexed.Add(new System.Collections.Generic.KeyValuePair<int, object>(i, a[i]));
            indexed.Sort((x, y) =>
            {
                int r = c != null ? c.compare(x.Value, y.Value) : JavaCollections.compare(x.Value, y.Value);
                return r != 0 ? r : x.Key.CompareTo(y.Key);
            });
            for (int i = 0; i < a.Length; i++)
                list.set(i, indexed[i].Value);
        }

        public static void reverse(List list)
        {
            for (int i = 0, j = list.size() - 1; i < j; i++, j--)
            {
                object tmp = list.get(i);
                list.set(i, list.get(j));
                list.set(j, tmp);
            }
        }

        /// <summary>A set backed by the given empty map: membership is the map's keys.</summary>
        public static Set newSetFromMap(Map map)
        {
            if (!map.isEmpty())
                throw new IllegalArgumentException("Map is non-empty");
            return new MapBackedSet(map);
        }
    }

    public static class Objects
    {
        public static bool equals(object a, object b)
        {
            return ReferenceEquals(a, b) || (a != null && java.lang.Object.instancehelper_equals(a, b));
        }

        public static int hash(params object[] values)
        {
            return Arrays.hashCode(values);
        }

        public static int hashCode(object o)
        {
            return o == null ? 0 : java.lang.Object.instancehelper_hashCode(o);
        }
    }

    /// <summary>Java's EnumSet: a set of enum constants kept in ordinal order.</summary>
    public static class EnumSet
    {
        /// <summary>
        /// The result is a TreeSet rather than an EnumSet, so its order comes from how the TreeSet
        /// compares the constants.
        /// </summary>
        public static Set of(java.lang.Enum e, params java.lang.Enum[] rest)
        {
            var set = new TreeSet();
            set.add(e);
            foreach (java.lang.Enum r in rest)
                set.add(r);
            return set;
        }
    }

    /// <summary>
    /// Java's Stack extends Vector and also offers peek, empty and search; this one extends
    /// ArrayList and has only push and pop.
    /// </summary>
    public class Stack : ArrayList
    {
        public Stack()
        {
        }

        public virtual object push(object item)
        {
            add(item);
            return item;
        }

        public virtual object pop()
        {
            if (size() == 0)
                throw new EmptyStackException();
            return remove(size() - 1);
        }
    }

    public class EmptyStackException : RuntimeException
    {
        public EmptyStackException() { }
    }

    /// <summary>Java's linear congruential generator (48-bit seed), so seeded sequences match Java's.</summary>
    public class Random : java.lang.Object
    {
        private long seed;

        private static long seedUniquifier = 8682522807148012L;

        /// <summary>
        /// The unseeded constructor mixes in DateTime ticks times 100 where Java uses
        /// System.nanoTime.
        /// </summary>
        public Random()
            : this(unchecked((seedUniquifier *= 1181783497276652981L) ^ global::System.DateTime.UtcNow.Ticks * 100))
        {
        }

        public Random(long seed)
        {
            this.seed = (seed ^ 0x5DEECE66DL) & ((1L << 48) - 1);
        }

        protected virtual int next(int bits)
        {
            seed = unchecked(seed * 0x5DEECE66DL + 0xBL) & ((1L << 48) - 1);
            return (int)((ulong)seed >> (48 - bits));
        }

        public virtual int nextInt(int bound)
        {
            if (bound <= 0)
                throw new IllegalArgumentException("bound must be positive");
            if ((bound & -bound) == bound)
                return (int)((bound * (long)next(31)) >> 31);
            int bits, val;
            do
            {
                bits = next(31);
                val = bits % bound;
            }
            while (bits - val + (bound - 1) < 0);
            return val;
        }
    }

    /// <summary>Java's UUID: version 4 random ids, printed in the 8-4-4-4-12 lower-case hex form.</summary>
    public sealed class UUID : java.lang.Object, Comparable
    {
        private readonly long mostSigBits;

        private readonly long leastSigBits;

        public UUID(long mostSigBits, long leastSigBits)
        {
            this.mostSigBits = mostSigBits;
            this.leastSigBits = leastSigBits;
        }

        public static UUID randomUUID()
        {
            byte[] b = new byte[16];
            using (var rng = global::System.Security.Cryptography.RandomNumberGenerator.Create())
                rng.GetBytes(b);
            b[6] = (byte)((b[6] & 0x0f) | 0x40);
            b[8] = (byte)((b[8] & 0x3f) | 0x80);
            long msb = 0, lsb = 0;
            for (int i = 0; i < 8; i++)
                msb = (msb << 8) | b[i];
            for (int i = 8; i < 16; i++)
                lsb = (lsb << 8) | b[i];
            return new UUID(msb, lsb);
        }

        public int compareTo(object other)
        {
            var o = (UUID)other;
            int c = mostSigBits.CompareTo(o.mostSigBits);
            return c != 0 ? c : leastSigBits.CompareTo(o.leastSigBits);
        }

        public override bool equals(object obj)
        {
            return obj is UUID o && o.mostSigBits == mostSigBits && o.leastSigBits == leastSigBits;
        }

        public override int hashCode()
        {
            long h = mostSigBits ^ leastSigBits;
            return (int)(h >> 32) ^ (int)h;
        }

        public override string toString()
        {
            string hex = mostSigBits.ToString("x16") + leastSigBits.ToString("x16");
            return hex.Substring(0, 8) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4) + "-" + hex.Substring(16, 4) + "-" + hex.Substring(20, 12);
        }
    }
}

/// <summary>Lets C# foreach walk any Java Iterable, as the converted code does over Java collections.</summary>
public static class JavaIterableEnumeration
{
    public static global::System.Collections.IEnumerator GetEnumerator(this java.lang.Iterable iterable)
    {
        java.util.Iterator it = iterable.iterator();
        while (it.hasNext())
            yield return it.next();
    }
}
