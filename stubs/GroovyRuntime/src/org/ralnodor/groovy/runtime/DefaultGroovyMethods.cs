// Stand-in for Groovy's extension methods on Object, collections, arrays, numbers, maps, closures and more (global::org.ralnodor.groovy.runtime.DefaultGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class DefaultGroovyMethods
    {
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("DefaultGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        /// <summary>
        /// Throws, unlike Groovy, where is compares the two references for identity.
        /// </summary>
        public static object @is(object self, object arg1)
        {
            throw Unsupported("is(Object, Object)");
        }

        /// <summary>
        /// Throws for the three or overloads, unlike Groovy, where or is the logical or of two
        /// Booleans, the bitwise or of two numbers or a new BitSet holding the union.
        /// </summary>
        public static object @or(global::java.lang.Boolean self, global::java.lang.Boolean arg1)
        {
            throw Unsupported("or(Boolean, Boolean)");
        }

        public static object @or(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("or(Number, Number)");
        }

        public static object @or(global::java.util.BitSet self, global::java.util.BitSet arg1)
        {
            throw Unsupported("or(BitSet, BitSet)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where with runs the closure with self as its delegate and
        /// argument and returns the closure's result.
        /// </summary>
        public static object @with(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("with(Object, Closure)");
        }

        /// <summary>
        /// Unlike Groovy, where Java's Math.abs leaves Long.MIN_VALUE unchanged, .NET Math.Abs
        /// throws OverflowException for long.MinValue.
        /// </summary>
        public static long abs(global::java.lang.Long self)
        {
            return global::System.Math.Abs(self.longValue());
        }

        /// <summary>
        /// Throws, unlike Groovy, where abs returns the absolute value of any Number.
        /// </summary>
        public static object abs(global::java.lang.Number self)
        {
            throw Unsupported("abs(Number)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where addAll adds each array element to the collection and
        /// returns whether it changed.
        /// </summary>
        public static object addAll(global::java.util.Collection self, object[] arg1)
        {
            throw Unsupported("addAll(Collection, Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where the array elements are inserted into the list starting at
        /// the given index.
        /// </summary>
        public static object addAll(global::java.util.List self, int arg1, object[] arg2)
        {
            throw Unsupported("addAll(List, int, Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where the closure is registered to run when the JVM shuts down.
        /// </summary>
        public static void addShutdownHook(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("addShutdownHook(Object, Closure)");
        }

        /// <summary>
        /// Throws for the three and overloads, unlike Groovy, where and is a logical and, a bitwise
        /// and or a new BitSet holding the intersection.
        /// </summary>
        public static object and(global::java.lang.Boolean self, global::java.lang.Boolean arg1)
        {
            throw Unsupported("and(Boolean, Boolean)");
        }

        public static object and(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("and(Number, Number)");
        }

        public static object and(global::java.util.BitSet self, global::java.util.BitSet arg1)
        {
            throw Unsupported("and(BitSet, BitSet)");
        }

        /// <summary>
        /// Throws for each any overload, unlike Groovy, where any is true when the closure is
        /// Groovy-true for at least one element or map entry.
        /// </summary>
        public static object any(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("any(Iterable, Closure)");
        }

        public static object any(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("any(Iterator, Closure)");
        }

        public static object any(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("any(Map, Closure)");
        }

        public static object any(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("any(Object, Closure)");
        }

        /// <summary>
        /// Throws for every asBoolean overload, unlike Groovy's truth rules: arrays, collections
        /// and maps are true when non-empty, numbers and characters when non-zero, iterators and
        /// enumerations while they have more elements, other objects when not null.
        /// </summary>
        public static object asBoolean(bool[] self)
        {
            throw Unsupported("asBoolean(boolean[])");
        }

        public static object asBoolean(byte[] self)
        {
            throw Unsupported("asBoolean(byte[])");
        }

        public static object asBoolean(char[] self)
        {
            throw Unsupported("asBoolean(char[])");
        }

        public static object asBoolean(double[] self)
        {
            throw Unsupported("asBoolean(double[])");
        }

        public static object asBoolean(float[] self)
        {
            throw Unsupported("asBoolean(float[])");
        }

        public static object asBoolean(int[] self)
        {
            throw Unsupported("asBoolean(int[])");
        }

        public static object asBoolean(global::java.lang.Boolean self)
        {
            throw Unsupported("asBoolean(Boolean)");
        }

        public static object asBoolean(global::java.lang.Character self)
        {
            throw Unsupported("asBoolean(Character)");
        }

        public static object asBoolean(global::java.lang.Number self)
        {
            throw Unsupported("asBoolean(Number)");
        }

        public static object asBoolean(global::java.util.Collection self)
        {
            throw Unsupported("asBoolean(Collection)");
        }

        public static object asBoolean(global::java.util.Enumeration self)
        {
            throw Unsupported("asBoolean(Enumeration)");
        }

        public static object asBoolean(global::java.util.Iterator self)
        {
            throw Unsupported("asBoolean(Iterator)");
        }

        public static object asBoolean(global::java.util.Map self)
        {
            throw Unsupported("asBoolean(Map)");
        }

        public static object asBoolean(long[] self)
        {
            throw Unsupported("asBoolean(long[])");
        }

        public static object asBoolean(object self)
        {
            throw Unsupported("asBoolean(Object)");
        }

        public static object asBoolean(object[] self)
        {
            throw Unsupported("asBoolean(Object[])");
        }

        public static object asBoolean(short[] self)
        {
            throw Unsupported("asBoolean(short[])");
        }

        /// <summary>
        /// Throws for each asImmutable overload, unlike Groovy, where asImmutable returns an
        /// unmodifiable version of the collection or map.
        /// </summary>
        public static object asImmutable(global::java.util.Collection self)
        {
            throw Unsupported("asImmutable(Collection)");
        }

        public static object asImmutable(global::java.util.List self)
        {
            throw Unsupported("asImmutable(List)");
        }

        public static object asImmutable(global::java.util.Map self)
        {
            throw Unsupported("asImmutable(Map)");
        }

        public static object asImmutable(global::java.util.Set self)
        {
            throw Unsupported("asImmutable(Set)");
        }

        public static object asImmutable(global::java.util.SortedMap self)
        {
            throw Unsupported("asImmutable(SortedMap)");
        }

        public static object asImmutable(global::java.util.SortedSet self)
        {
            throw Unsupported("asImmutable(SortedSet)");
        }

        public static object asList(global::java.lang.Iterable self)
        {
            throw Unsupported("asList(Iterable)");
        }

        /// <summary>
        /// Throws for each asSynchronized overload, unlike Groovy, where asSynchronized returns a
        /// synchronized wrapper around the collection or map.
        /// </summary>
        public static object asSynchronized(global::java.util.Collection self)
        {
            throw Unsupported("asSynchronized(Collection)");
        }

        public static object asSynchronized(global::java.util.List self)
        {
            throw Unsupported("asSynchronized(List)");
        }

        public static object asSynchronized(global::java.util.Map self)
        {
            throw Unsupported("asSynchronized(Map)");
        }

        public static object asSynchronized(global::java.util.Set self)
        {
            throw Unsupported("asSynchronized(Set)");
        }

        public static object asSynchronized(global::java.util.SortedMap self)
        {
            throw Unsupported("asSynchronized(SortedMap)");
        }

        public static object asSynchronized(global::java.util.SortedSet self)
        {
            throw Unsupported("asSynchronized(SortedSet)");
        }

        /// <summary>
        /// Throws for each asType overload, unlike Groovy, where asType coerces self to the given
        /// class, as the as operator does.
        /// </summary>
        public static object asType(global::groovy.lang.Closure self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Closure, Class)");
        }

        public static object asType(global::java.lang.Number self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Number, Class)");
        }

        public static object asType(global::java.util.Collection self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Collection, Class)");
        }

        public static object asType(global::java.util.Map self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Map, Class)");
        }

        public static object asType(object self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Object, Class)");
        }

        public static object asType(object[] self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(Object[], Class)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where bitwiseNegate gives the bitwise complement of a number or a
        /// flipped copy of a BitSet.
        /// </summary>
        public static object bitwiseNegate(global::java.lang.Number self)
        {
            throw Unsupported("bitwiseNegate(Number)");
        }

        public static object bitwiseNegate(global::java.util.BitSet self)
        {
            throw Unsupported("bitwiseNegate(BitSet)");
        }

        /// <summary>
        /// Throws for each collate overload, unlike Groovy, where collate splits the list into
        /// sublists of the given size, optionally with a step and with or without a short
        /// remainder.
        /// </summary>
        public static object collate(global::java.util.List self, int arg1)
        {
            throw Unsupported("collate(List, int)");
        }

        public static object collate(global::java.util.List self, int arg1, bool arg2)
        {
            throw Unsupported("collate(List, int, boolean)");
        }

        public static object collate(global::java.util.List self, int arg1, int arg2)
        {
            throw Unsupported("collate(List, int, int)");
        }

        public static object collate(global::java.util.List self, int arg1, int arg2, bool arg3)
        {
            throw Unsupported("collate(List, int, int, boolean)");
        }

        /// <summary>
        /// Throws for each collect overload, unlike Groovy, where collect adds the closure's result
        /// for each element to the given collection or a new list; without a closure the elements
        /// go in as they are.
        /// </summary>
        public static object collect(global::java.util.Collection self)
        {
            throw Unsupported("collect(Collection)");
        }

        public static object collect(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collect(Collection, Closure)");
        }

        public static object collect(global::java.util.Collection self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collect(Collection, Collection, Closure)");
        }

        public static object collect(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collect(Map, Closure)");
        }

        public static object collect(global::java.util.Map self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collect(Map, Collection, Closure)");
        }

        public static object collect(object self)
        {
            throw Unsupported("collect(Object)");
        }

        public static object collect(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collect(Object, Closure)");
        }

        public static object collect(object self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collect(Object, Collection, Closure)");
        }

        public static object collectAll(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectAll(Collection, Closure)");
        }

        public static object collectAll(global::java.util.Collection self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectAll(Collection, Collection, Closure)");
        }

        /// <summary>
        /// Throws for each collectEntries overload, unlike Groovy, where collectEntries fills the
        /// given map, or a new one, from the entries or key/value pairs returned for each element.
        /// </summary>
        public static object collectEntries(global::java.lang.Iterable self)
        {
            throw Unsupported("collectEntries(Iterable)");
        }

        public static object collectEntries(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectEntries(Iterable, Closure)");
        }

        public static object collectEntries(global::java.lang.Iterable self, global::java.util.Map arg1)
        {
            throw Unsupported("collectEntries(Iterable, Map)");
        }

        public static object collectEntries(global::java.lang.Iterable self, global::java.util.Map arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectEntries(Iterable, Map, Closure)");
        }

        public static object collectEntries(global::java.util.Iterator self)
        {
            throw Unsupported("collectEntries(Iterator)");
        }

        public static object collectEntries(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectEntries(Iterator, Closure)");
        }

        public static object collectEntries(global::java.util.Iterator self, global::java.util.Map arg1)
        {
            throw Unsupported("collectEntries(Iterator, Map)");
        }

        public static object collectEntries(global::java.util.Iterator self, global::java.util.Map arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectEntries(Iterator, Map, Closure)");
        }

        public static object collectEntries(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectEntries(Map, Closure)");
        }

        public static object collectEntries(global::java.util.Map self, global::java.util.Map arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectEntries(Map, Map, Closure)");
        }

        public static object collectEntries(object[] self)
        {
            throw Unsupported("collectEntries(Object[])");
        }

        public static object collectEntries(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectEntries(Object[], Closure)");
        }

        public static object collectEntries(object[] self, global::java.util.Map arg1)
        {
            throw Unsupported("collectEntries(Object[], Map)");
        }

        public static object collectEntries(object[] self, global::java.util.Map arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectEntries(Object[], Map, Closure)");
        }

        /// <summary>
        /// Throws for each collectMany overload, unlike Groovy, where collectMany concatenates the
        /// collections the closure returns for each element.
        /// </summary>
        public static object collectMany(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectMany(Iterable, Closure)");
        }

        public static object collectMany(global::java.lang.Iterable self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectMany(Iterable, Collection, Closure)");
        }

        public static object collectMany(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectMany(Iterator, Closure)");
        }

        public static object collectMany(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectMany(Map, Closure)");
        }

        public static object collectMany(global::java.util.Map self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectMany(Map, Collection, Closure)");
        }

        public static object collectMany(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectMany(Object[], Closure)");
        }

        /// <summary>
        /// Throws for each collectNested overload, unlike Groovy, where the closure is applied to
        /// each leaf element, recursing into nested collections and keeping their shape.
        /// </summary>
        public static object collectNested(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectNested(Iterable, Closure)");
        }

        public static object collectNested(global::java.lang.Iterable self, global::java.util.Collection arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("collectNested(Iterable, Collection, Closure)");
        }

        public static object collectNested(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectNested(Collection, Closure)");
        }

        /// <summary>
        /// Throws for both combinations overloads, unlike Groovy, where combinations returns every
        /// list that takes one element from each of self's inner collections.
        /// </summary>
        public static object combinations(global::java.lang.Iterable self)
        {
            throw Unsupported("combinations(Iterable)");
        }

        public static object combinations(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("combinations(Iterable, Closure)");
        }

        /// <summary>
        /// Throws for the four compareTo overloads, unlike Groovy, where characters and numbers are
        /// compared by numeric value.
        /// </summary>
        public static object compareTo(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("compareTo(Character, Character)");
        }

        public static object compareTo(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("compareTo(Character, Number)");
        }

        public static object compareTo(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("compareTo(Number, Character)");
        }

        public static object compareTo(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("compareTo(Number, Number)");
        }

        /// <summary>
        /// Throws for each array contains, unlike Groovy, where contains is true when some element
        /// equals the value.
        /// </summary>
        public static object contains(bool[] self, object arg1)
        {
            throw Unsupported("contains(boolean[], Object)");
        }

        public static object contains(byte[] self, object arg1)
        {
            throw Unsupported("contains(byte[], Object)");
        }

        public static object contains(char[] self, object arg1)
        {
            throw Unsupported("contains(char[], Object)");
        }

        public static object contains(double[] self, object arg1)
        {
            throw Unsupported("contains(double[], Object)");
        }

        public static object contains(float[] self, object arg1)
        {
            throw Unsupported("contains(float[], Object)");
        }

        public static object contains(long[] self, object arg1)
        {
            throw Unsupported("contains(long[], Object)");
        }

        public static object contains(object[] self, object arg1)
        {
            throw Unsupported("contains(Object[], Object)");
        }

        public static object contains(short[] self, object arg1)
        {
            throw Unsupported("contains(short[], Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where containsAll is true when the collection holds every element
        /// of the array.
        /// </summary>
        public static object containsAll(global::java.util.Collection self, object[] arg1)
        {
            throw Unsupported("containsAll(Collection, Object[])");
        }

        /// <summary>
        /// Throws for each count overload, unlike Groovy, where count returns how many elements
        /// equal the value or make the closure Groovy-true.
        /// </summary>
        public static object count(bool[] self, object arg1)
        {
            throw Unsupported("count(boolean[], Object)");
        }

        public static object count(byte[] self, object arg1)
        {
            throw Unsupported("count(byte[], Object)");
        }

        public static object count(char[] self, object arg1)
        {
            throw Unsupported("count(char[], Object)");
        }

        public static object count(double[] self, object arg1)
        {
            throw Unsupported("count(double[], Object)");
        }

        public static object count(float[] self, object arg1)
        {
            throw Unsupported("count(float[], Object)");
        }

        public static object count(int[] self, object arg1)
        {
            throw Unsupported("count(int[], Object)");
        }

        public static object count(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("count(Iterable, Closure)");
        }

        public static object count(global::java.lang.Iterable self, object arg1)
        {
            throw Unsupported("count(Iterable, Object)");
        }

        public static object count(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("count(Iterator, Closure)");
        }

        public static object count(global::java.util.Iterator self, object arg1)
        {
            throw Unsupported("count(Iterator, Object)");
        }

        public static object count(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("count(Map, Closure)");
        }

        public static object count(long[] self, object arg1)
        {
            throw Unsupported("count(long[], Object)");
        }

        public static object count(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("count(Object[], Closure)");
        }

        public static object count(object[] self, object arg1)
        {
            throw Unsupported("count(Object[], Object)");
        }

        public static object count(short[] self, object arg1)
        {
            throw Unsupported("count(short[], Object)");
        }

        /// <summary>
        /// Throws for each countBy overload, unlike Groovy, where countBy returns a map from each
        /// closure result to the number of elements that produced it.
        /// </summary>
        public static object countBy(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("countBy(Iterable, Closure)");
        }

        public static object countBy(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("countBy(Iterator, Closure)");
        }

        public static object countBy(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("countBy(Map, Closure)");
        }

        public static object countBy(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("countBy(Object[], Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where disjoint is true when the two collections share no element.
        /// </summary>
        public static object disjoint(global::java.util.Collection self, global::java.util.Collection arg1)
        {
            throw Unsupported("disjoint(Collection, Collection)");
        }

        /// <summary>
        /// Throws for the three div overloads, unlike Groovy, where a character takes part in
        /// division by its numeric value.
        /// </summary>
        public static object div(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("div(Character, Character)");
        }

        public static object div(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("div(Character, Number)");
        }

        public static object div(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("div(Number, Character)");
        }

        /// <summary>
        /// Throws for each downto overload, unlike Groovy, where the closure is called with each
        /// value from self down to the limit, inclusive.
        /// </summary>
        public static void downto(double self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(double, Number, Closure)");
        }

        public static void downto(float self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(float, Number, Closure)");
        }

        public static void downto(global::java.lang.Double self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Double, Number, Closure)");
        }

        public static void downto(global::java.lang.Float self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Float, Number, Closure)");
        }

        public static void downto(global::java.lang.Long self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Long, Number, Closure)");
        }

        public static void downto(global::java.lang.Number self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Number, Number, Closure)");
        }

        public static void downto(global::java.math.BigDecimal self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(java.math.BigDecimal, Number, Closure)");
        }

        public static void downto(global::java.math.BigInteger self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(java.math.BigInteger, Number, Closure)");
        }

        public static void downto(long self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(long, Number, Closure)");
        }

        /// <summary>
        /// Throws for each drop overload, unlike Groovy, where drop returns the elements or entries
        /// after the first n.
        /// </summary>
        public static object drop(global::java.lang.Iterable self, int arg1)
        {
            throw Unsupported("drop(Iterable, int)");
        }

        public static object drop(global::java.util.Iterator self, int arg1)
        {
            throw Unsupported("drop(Iterator, int)");
        }

        public static object drop(global::java.util.List self, int arg1)
        {
            throw Unsupported("drop(List, int)");
        }

        public static object drop(global::java.util.Map self, int arg1)
        {
            throw Unsupported("drop(Map, int)");
        }

        public static object drop(object[] self, int arg1)
        {
            throw Unsupported("drop(Object[], int)");
        }

        /// <summary>
        /// Throws for each dropWhile overload, unlike Groovy, where leading elements are skipped
        /// while the closure is Groovy-true and the rest are returned.
        /// </summary>
        public static object dropWhile(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(Iterable, Closure)");
        }

        public static object dropWhile(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(Iterator, Closure)");
        }

        public static object dropWhile(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(List, Closure)");
        }

        public static object dropWhile(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(Map, Closure)");
        }

        public static object dropWhile(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(Object[], Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where dump returns a string with the class name, hash code and
        /// field values.
        /// </summary>
        public static object dump(object self)
        {
            throw Unsupported("dump(Object)");
        }

        /// <summary>
        /// Throws for each each overload, unlike Groovy, where each calls the closure for every
        /// element or map entry and returns self.
        /// </summary>
        public static object each(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("each(Iterable, Closure)");
        }

        public static object each(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("each(Map, Closure)");
        }

        public static object each(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("each(Object, Closure)");
        }

        /// <summary>
        /// Throws for both eachByte overloads, unlike Groovy, where the closure is called once per
        /// byte.
        /// </summary>
        public static void eachByte(byte[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachByte(byte[], Closure)");
        }

        public static void eachByte(global::java.lang.Byte[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachByte(Byte[], Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where the closure is called once per combination of self's inner
        /// collections.
        /// </summary>
        public static void eachCombination(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachCombination(Iterable, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where the closure is called once per permutation of the
        /// collection.
        /// </summary>
        public static object eachPermutation(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachPermutation(Collection, Closure)");
        }

        /// <summary>
        /// Throws for each eachWithIndex overload, unlike Groovy, where the closure gets each
        /// element or entry together with its zero-based index.
        /// </summary>
        public static object eachWithIndex(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachWithIndex(Iterable, Closure)");
        }

        public static object eachWithIndex(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachWithIndex(Iterator, Closure)");
        }

        public static object eachWithIndex(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachWithIndex(Map, Closure)");
        }

        public static object eachWithIndex(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachWithIndex(Object, Closure)");
        }

        /// <summary>
        /// Throws for each equals overload, unlike Groovy, where two lists, arrays, sets or maps
        /// are equal element by element, with numbers compared by value.
        /// </summary>
        public static object equals(int[] self, int[] arg1)
        {
            throw Unsupported("equals(int[], int[])");
        }

        public static object equals(global::java.util.List self, global::java.util.List arg1)
        {
            throw Unsupported("equals(List, List)");
        }

        public static object equals(global::java.util.List self, object[] arg1)
        {
            throw Unsupported("equals(List, Object[])");
        }

        public static object equals(global::java.util.Map self, global::java.util.Map arg1)
        {
            throw Unsupported("equals(Map, Map)");
        }

        public static object equals(global::java.util.Set self, global::java.util.Set arg1)
        {
            throw Unsupported("equals(Set, Set)");
        }

        public static object equals(object[] self, global::java.util.List arg1)
        {
            throw Unsupported("equals(Object[], List)");
        }

        /// <summary>
        /// Throws for each every overload, unlike Groovy, where every is true when the closure is
        /// Groovy-true for all elements; every(Object) tests the elements themselves.
        /// </summary>
        public static object every(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("every(Iterable, Closure)");
        }

        public static object every(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("every(Iterator, Closure)");
        }

        public static object every(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("every(Map, Closure)");
        }

        public static object every(object self)
        {
            throw Unsupported("every(Object)");
        }

        public static object every(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("every(Object, Closure)");
        }

        /// <summary>
        /// Throws for each find overload, unlike Groovy, where find returns the first element for
        /// which the closure, or without one the element itself, is Groovy-true, or null.
        /// </summary>
        public static object find(global::java.util.Collection self)
        {
            throw Unsupported("find(Collection)");
        }

        public static object find(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("find(Collection, Closure)");
        }

        public static object find(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("find(Map, Closure)");
        }

        public static object find(object self)
        {
            throw Unsupported("find(Object)");
        }

        public static object find(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("find(Object, Closure)");
        }

        public static object find(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("find(Object[], Closure)");
        }

        /// <summary>
        /// Throws for each findAll overload, unlike Groovy, where findAll returns every element
        /// that find's test accepts.
        /// </summary>
        public static object findAll(global::java.util.Collection self)
        {
            throw Unsupported("findAll(Collection)");
        }

        public static object findAll(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findAll(Collection, Closure)");
        }

        public static object findAll(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findAll(Map, Closure)");
        }

        public static object findAll(object self)
        {
            throw Unsupported("findAll(Object)");
        }

        public static object findAll(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findAll(Object, Closure)");
        }

        public static object findAll(object[] self)
        {
            throw Unsupported("findAll(Object[])");
        }

        public static object findAll(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findAll(Object[], Closure)");
        }

        /// <summary>
        /// Throws for both findIndexOf overloads, unlike Groovy, where findIndexOf returns the
        /// index of the first match from the given start, or -1; findLastIndexOf does the same from
        /// the end.
        /// </summary>
        public static object findIndexOf(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findIndexOf(Object, Closure)");
        }

        public static object findIndexOf(object self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findIndexOf(Object, int, Closure)");
        }

        /// <summary>
        /// Throws for both findIndexValues overloads, unlike Groovy, where findIndexValues returns
        /// the list of all indices whose element matches.
        /// </summary>
        public static object findIndexValues(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findIndexValues(Object, Closure)");
        }

        public static object findIndexValues(object self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findIndexValues(Object, Number, Closure)");
        }

        public static object findLastIndexOf(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findLastIndexOf(Object, Closure)");
        }

        public static object findLastIndexOf(object self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findLastIndexOf(Object, int, Closure)");
        }

        /// <summary>
        /// Throws for each findResult overload, unlike Groovy, where findResult returns the first
        /// non-null closure result, else the given default or null.
        /// </summary>
        public static object findResult(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findResult(Collection, Closure)");
        }

        public static object findResult(global::java.util.Collection self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findResult(Collection, Object, Closure)");
        }

        public static object findResult(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findResult(Map, Closure)");
        }

        public static object findResult(global::java.util.Map self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findResult(Map, Object, Closure)");
        }

        public static object findResult(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findResult(Object, Closure)");
        }

        public static object findResult(object self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findResult(Object, Object, Closure)");
        }

        /// <summary>
        /// Throws for both findResults overloads, unlike Groovy, where findResults returns every
        /// non-null closure result.
        /// </summary>
        public static object findResults(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findResults(Iterable, Closure)");
        }

        public static object findResults(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("findResults(Map, Closure)");
        }

        /// <summary>
        /// Throws for each first overload, unlike Groovy, where first returns the first element and
        /// throws NoSuchElementException when there is none.
        /// </summary>
        public static object first(global::java.lang.Iterable self)
        {
            throw Unsupported("first(Iterable)");
        }

        public static object first(global::java.util.List self)
        {
            throw Unsupported("first(List)");
        }

        public static object first(object[] self)
        {
            throw Unsupported("first(Object[])");
        }

        /// <summary>
        /// Throws for each flatten overload, unlike Groovy, where flatten returns one flat
        /// collection of the elements of nested collections and arrays, optionally transformed by
        /// the closure.
        /// </summary>
        public static object flatten(bool[] self)
        {
            throw Unsupported("flatten(boolean[])");
        }

        public static object flatten(byte[] self)
        {
            throw Unsupported("flatten(byte[])");
        }

        public static object flatten(char[] self)
        {
            throw Unsupported("flatten(char[])");
        }

        public static object flatten(double[] self)
        {
            throw Unsupported("flatten(double[])");
        }

        public static object flatten(float[] self)
        {
            throw Unsupported("flatten(float[])");
        }

        public static object flatten(int[] self)
        {
            throw Unsupported("flatten(int[])");
        }

        public static object flatten(global::java.lang.Iterable self)
        {
            throw Unsupported("flatten(Iterable)");
        }

        public static object flatten(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("flatten(Iterable, Closure)");
        }

        public static object flatten(global::java.util.Collection self)
        {
            throw Unsupported("flatten(Collection)");
        }

        public static object flatten(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("flatten(Collection, Closure)");
        }

        public static object flatten(long[] self)
        {
            throw Unsupported("flatten(long[])");
        }

        public static object flatten(object[] self)
        {
            throw Unsupported("flatten(Object[])");
        }

        public static object flatten(short[] self)
        {
            throw Unsupported("flatten(short[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where get returns the value for the key, first storing the
        /// default when the key is absent.
        /// </summary>
        public static object get(global::java.util.Map self, object arg1, object arg2)
        {
            throw Unsupported("get(Map, Object, Object)");
        }

        /// <summary>
        /// Throws for each array getAt overload, unlike Groovy, where getAt returns the elements at
        /// the indices of the range or collection, with negative indices counting from the end.
        /// </summary>
        public static object getAt(bool[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(boolean[], IntRange)");
        }

        public static object getAt(bool[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(boolean[], ObjectRange)");
        }

        public static object getAt(bool[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(boolean[], Range)");
        }

        public static object getAt(bool[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(boolean[], Collection)");
        }

        public static object getAt(byte[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(byte[], IntRange)");
        }

        public static object getAt(byte[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(byte[], ObjectRange)");
        }

        public static object getAt(byte[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(byte[], Range)");
        }

        public static object getAt(byte[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(byte[], Collection)");
        }

        public static object getAt(char[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(char[], IntRange)");
        }

        public static object getAt(char[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(char[], ObjectRange)");
        }

        public static object getAt(char[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(char[], Range)");
        }

        public static object getAt(char[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(char[], Collection)");
        }

        public static object getAt(double[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(double[], IntRange)");
        }

        public static object getAt(double[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(double[], ObjectRange)");
        }

        public static object getAt(double[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(double[], Range)");
        }

        public static object getAt(double[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(double[], Collection)");
        }

        public static object getAt(float[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(float[], IntRange)");
        }

        public static object getAt(float[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(float[], ObjectRange)");
        }

        public static object getAt(float[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(float[], Range)");
        }

        public static object getAt(float[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(float[], Collection)");
        }

        public static object getAt(global::groovy.lang.ListWithDefault self, global::groovy.lang.EmptyRange arg1)
        {
            throw Unsupported("getAt(ListWithDefault, EmptyRange)");
        }

        public static object getAt(global::groovy.lang.ListWithDefault self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(ListWithDefault, Range)");
        }

        public static object getAt(global::groovy.lang.ListWithDefault self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(ListWithDefault, Collection)");
        }

        public static object getAt(int[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(int[], IntRange)");
        }

        public static object getAt(int[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(int[], ObjectRange)");
        }

        public static object getAt(int[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(int[], Range)");
        }

        public static object getAt(int[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(int[], Collection)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where getAt returns the element at the index, a negative index
        /// counting from the end.
        /// </summary>
        public static object getAt(global::java.lang.Iterable self, int arg1)
        {
            throw Unsupported("getAt(Iterable, int)");
        }

        /// <summary>
        /// Throws for both BitSet overloads, unlike Groovy, where getAt reads one bit or a BitSet
        /// of the bits in the range.
        /// </summary>
        public static object getAt(global::java.util.BitSet self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(BitSet, IntRange)");
        }

        public static object getAt(global::java.util.BitSet self, int arg1)
        {
            throw Unsupported("getAt(BitSet, int)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where getAt returns the named property of each element as a list.
        /// </summary>
        public static object getAt(global::java.util.Collection self, string arg1)
        {
            throw Unsupported("getAt(Collection, String)");
        }

        public static object getAt(global::java.util.Iterator self, int arg1)
        {
            throw Unsupported("getAt(Iterator, int)");
        }

        public static object getAt(global::java.util.List self, global::groovy.lang.EmptyRange arg1)
        {
            throw Unsupported("getAt(List, EmptyRange)");
        }

        public static object getAt(global::java.util.List self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(List, Range)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where a negative index counts from the end of the list and an
        /// index past it gives null.
        /// </summary>
        public static object getAt(global::java.util.List self, int arg1)
        {
            throw Unsupported("getAt(List, int)");
        }

        public static object getAt(global::java.util.List self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(List, Collection)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where getAt returns the map's value for the key.
        /// </summary>
        public static object getAt(global::java.util.Map self, object arg1)
        {
            throw Unsupported("getAt(Map, Object)");
        }

        public static object getAt(long[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(long[], IntRange)");
        }

        public static object getAt(long[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(long[], ObjectRange)");
        }

        public static object getAt(long[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(long[], Range)");
        }

        public static object getAt(long[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(long[], Collection)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where getAt returns the named property of the object.
        /// </summary>
        public static object getAt(object self, string arg1)
        {
            throw Unsupported("getAt(Object, String)");
        }

        public static object getAt(object[] self, global::groovy.lang.EmptyRange arg1)
        {
            throw Unsupported("getAt(Object[], EmptyRange)");
        }

        public static object getAt(object[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(Object[], IntRange)");
        }

        public static object getAt(object[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(Object[], ObjectRange)");
        }

        public static object getAt(object[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(Object[], Range)");
        }

        public static object getAt(object[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(Object[], Collection)");
        }

        public static object getAt(short[] self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(short[], IntRange)");
        }

        public static object getAt(short[] self, global::groovy.lang.ObjectRange arg1)
        {
            throw Unsupported("getAt(short[], ObjectRange)");
        }

        public static object getAt(short[] self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(short[], Range)");
        }

        public static object getAt(short[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(short[], Collection)");
        }

        public static object getMetaClass(global::groovy.lang.GroovyObject self)
        {
            throw Unsupported("getMetaClass(GroovyObject)");
        }

        public static object getMetaClass(global::java.lang.Class self)
        {
            throw Unsupported("getMetaClass(Class)");
        }

        public static object getMetaClass(object self)
        {
            throw Unsupported("getMetaClass(Object)");
        }

        public static object getMetaPropertyValues(object self)
        {
            throw Unsupported("getMetaPropertyValues(Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where getProperties returns a map of the object's property names
        /// to their values.
        /// </summary>
        public static object getProperties(object self)
        {
            throw Unsupported("getProperties(Object)");
        }

        public static object getRootLoader(global::java.lang.ClassLoader self)
        {
            throw Unsupported("getRootLoader(ClassLoader)");
        }

        /// <summary>
        /// Throws for each grep overload, unlike Groovy, where grep returns the elements whose
        /// filter isCase test is true; without a filter, the Groovy-true elements.
        /// </summary>
        public static object grep(global::java.util.Collection self)
        {
            throw Unsupported("grep(Collection)");
        }

        public static object grep(global::java.util.Collection self, object arg1)
        {
            throw Unsupported("grep(Collection, Object)");
        }

        public static object grep(object self)
        {
            throw Unsupported("grep(Object)");
        }

        public static object grep(object self, object arg1)
        {
            throw Unsupported("grep(Object, Object)");
        }

        public static object grep(object[] self)
        {
            throw Unsupported("grep(Object[])");
        }

        public static object grep(object[] self, object arg1)
        {
            throw Unsupported("grep(Object[], Object)");
        }

        /// <summary>
        /// Throws for each groupBy overload, unlike Groovy, where groupBy maps each closure result
        /// to the list of elements that gave it; several closures give nested maps.
        /// </summary>
        public static object groupBy(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("groupBy(Iterable, Closure)");
        }

        public static object groupBy(global::java.lang.Iterable self, global::java.util.List arg1)
        {
            throw Unsupported("groupBy(Iterable, List)");
        }

        public static object groupBy(global::java.lang.Iterable self, object[] arg1)
        {
            throw Unsupported("groupBy(Iterable, Object[])");
        }

        public static object groupBy(global::java.util.Collection self, global::java.util.List arg1)
        {
            throw Unsupported("groupBy(Collection, List)");
        }

        public static object groupBy(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("groupBy(Map, Closure)");
        }

        public static object groupBy(global::java.util.Map self, global::java.util.List arg1)
        {
            throw Unsupported("groupBy(Map, List)");
        }

        public static object groupBy(global::java.util.Map self, object[] arg1)
        {
            throw Unsupported("groupBy(Map, Object[])");
        }

        public static object groupBy(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("groupBy(Object[], Closure)");
        }

        public static object groupBy(object[] self, global::java.util.List arg1)
        {
            throw Unsupported("groupBy(Object[], List)");
        }

        public static object groupBy(object[] self, object[] arg1)
        {
            throw Unsupported("groupBy(Object[], Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where groupEntriesBy maps each closure result to the list of map
        /// entries that gave it.
        /// </summary>
        public static object groupEntriesBy(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("groupEntriesBy(Map, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where hasProperty returns the object's meta-property of that
        /// name, or null.
        /// </summary>
        public static object hasProperty(object self, string arg1)
        {
            throw Unsupported("hasProperty(Object, String)");
        }

        /// <summary>
        /// Throws for both head overloads, unlike Groovy, where head returns the first element.
        /// </summary>
        public static object head(global::java.util.List self)
        {
            throw Unsupported("head(List)");
        }

        public static object head(object[] self)
        {
            throw Unsupported("head(Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where identity does the same as with.
        /// </summary>
        public static object identity(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("identity(Object, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where implies is false only when self is true and the argument is
        /// false.
        /// </summary>
        public static object implies(global::java.lang.Boolean self, global::java.lang.Boolean arg1)
        {
            throw Unsupported("implies(Boolean, Boolean)");
        }

        /// <summary>
        /// Throws for each inject overload, unlike Groovy, where inject folds the elements,
        /// starting from the given value or the first element, passing the running value and each
        /// element to the closure.
        /// </summary>
        public static object inject(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("inject(Collection, Closure)");
        }

        public static object inject(global::java.util.Collection self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("inject(Collection, Object, Closure)");
        }

        public static object inject(global::java.util.Iterator self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("inject(Iterator, Object, Closure)");
        }

        public static object inject(global::java.util.Map self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("inject(Map, Object, Closure)");
        }

        public static object inject(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("inject(Object, Closure)");
        }

        public static object inject(object self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("inject(Object, Object, Closure)");
        }

        public static object inject(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("inject(Object[], Closure)");
        }

        public static object inject(object[] self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("inject(Object[], Object, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where inspect returns a string of the value as it would be
        /// written in Groovy source.
        /// </summary>
        public static object inspect(object self)
        {
            throw Unsupported("inspect(Object)");
        }

        /// <summary>
        /// Throws for the four intdiv overloads, unlike Groovy, where intdiv is integer division, a
        /// character counting by its numeric value.
        /// </summary>
        public static object intdiv(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("intdiv(Character, Character)");
        }

        public static object intdiv(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("intdiv(Character, Number)");
        }

        public static object intdiv(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("intdiv(Number, Character)");
        }

        public static object intdiv(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("intdiv(Number, Number)");
        }

        /// <summary>
        /// Throws for both intersect overloads, unlike Groovy, where intersect returns the elements
        /// or entries found in both.
        /// </summary>
        public static object intersect(global::java.util.Collection self, global::java.util.Collection arg1)
        {
            throw Unsupported("intersect(Collection, Collection)");
        }

        public static object intersect(global::java.util.Map self, global::java.util.Map arg1)
        {
            throw Unsupported("intersect(Map, Map)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where invokeMethod calls the named method on the object with the
        /// given arguments.
        /// </summary>
        public static object invokeMethod(object self, string arg1, object arg2)
        {
            throw Unsupported("invokeMethod(Object, String, Object)");
        }

        /// <summary>
        /// Throws for each isCase overload, unlike Groovy's switch and in rules: a class tests for
        /// an instance, a collection for containment, a map for a Groovy-true value at the key, a
        /// number for numeric equality and other objects for equals.
        /// </summary>
        public static object isCase(global::java.lang.Class self, object arg1)
        {
            throw Unsupported("isCase(Class, Object)");
        }

        public static object isCase(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("isCase(Number, Number)");
        }

        public static object isCase(global::java.util.Collection self, object arg1)
        {
            throw Unsupported("isCase(Collection, Object)");
        }

        public static object isCase(global::java.util.Map self, object arg1)
        {
            throw Unsupported("isCase(Map, Object)");
        }

        public static object isCase(object self, object arg1)
        {
            throw Unsupported("isCase(Object, Object)");
        }

        /// <summary>
        /// Throws for each character test here, unlike Groovy, where these delegate to the matching
        /// java.lang.Character checks.
        /// </summary>
        public static object isDigit(global::java.lang.Character self)
        {
            throw Unsupported("isDigit(Character)");
        }

        public static object isLetter(global::java.lang.Character self)
        {
            throw Unsupported("isLetter(Character)");
        }

        public static object isLetterOrDigit(global::java.lang.Character self)
        {
            throw Unsupported("isLetterOrDigit(Character)");
        }

        public static object isLowerCase(global::java.lang.Character self)
        {
            throw Unsupported("isLowerCase(Character)");
        }

        public static object isUpperCase(global::java.lang.Character self)
        {
            throw Unsupported("isUpperCase(Character)");
        }

        public static object isWhitespace(global::java.lang.Character self)
        {
            throw Unsupported("isWhitespace(Character)");
        }

        /// <summary>
        /// Throws for each iterator overload, unlike Groovy, where iterator returns an Iterator
        /// over the enumeration, array or object.
        /// </summary>
        public static object iterator(global::java.util.Enumeration self)
        {
            throw Unsupported("iterator(Enumeration)");
        }

        public static object iterator(global::java.util.Iterator self)
        {
            throw Unsupported("iterator(Iterator)");
        }

        public static object iterator(object self)
        {
            throw Unsupported("iterator(Object)");
        }

        public static object iterator(object[] self)
        {
            throw Unsupported("iterator(Object[])");
        }

        /// <summary>
        /// Throws for each join overload, unlike Groovy, where join concatenates each element's
        /// string form with the separator between them.
        /// </summary>
        public static object join(global::java.lang.Iterable self, string arg1)
        {
            throw Unsupported("join(Iterable, String)");
        }

        public static object join(global::java.util.Iterator self, string arg1)
        {
            throw Unsupported("join(Iterator, String)");
        }

        public static object join(object[] self, string arg1)
        {
            throw Unsupported("join(Object[], String)");
        }

        /// <summary>
        /// Throws for each last overload, unlike Groovy, where last returns the final element and
        /// throws NoSuchElementException when there is none.
        /// </summary>
        public static object last(global::java.lang.Iterable self)
        {
            throw Unsupported("last(Iterable)");
        }

        public static object last(global::java.util.List self)
        {
            throw Unsupported("last(List)");
        }

        public static object last(object[] self)
        {
            throw Unsupported("last(Object[])");
        }

        /// <summary>
        /// Throws for each leftShift overload, unlike Groovy, where a number is shifted left, a
        /// collection gets the element added and is returned, a map gets the entries put and a
        /// blocking queue gets the element put.
        /// </summary>
        public static object leftShift(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("leftShift(Number, Number)");
        }

        public static object leftShift(global::java.util.Collection self, object arg1)
        {
            throw Unsupported("leftShift(Collection, Object)");
        }

        public static object leftShift(global::java.util.Map self, global::java.util.Map arg1)
        {
            throw Unsupported("leftShift(Map, Map)");
        }

        public static object leftShift(global::java.util.Map self, global::java.util.Map.Entry arg1)
        {
            throw Unsupported("leftShift(Map, Map.Entry)");
        }

        public static object leftShift(global::java.util.concurrent.BlockingQueue self, object arg1)
        {
            throw Unsupported("leftShift(concurrent.BlockingQueue, Object)");
        }

        /// <summary>
        /// Throws for each max overload, unlike Groovy, where max returns the largest element by
        /// natural order, the comparator or the closure; min returns the smallest.
        /// </summary>
        public static object max(global::java.lang.Iterable self)
        {
            throw Unsupported("max(Iterable)");
        }

        public static object max(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("max(Iterable, Closure)");
        }

        public static object max(global::java.lang.Iterable self, global::java.util.Comparator arg1)
        {
            throw Unsupported("max(Iterable, Comparator)");
        }

        public static object max(global::java.util.Iterator self)
        {
            throw Unsupported("max(Iterator)");
        }

        public static object max(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("max(Iterator, Closure)");
        }

        public static object max(global::java.util.Iterator self, global::java.util.Comparator arg1)
        {
            throw Unsupported("max(Iterator, Comparator)");
        }

        public static object max(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("max(Map, Closure)");
        }

        public static object max(object[] self)
        {
            throw Unsupported("max(Object[])");
        }

        public static object max(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("max(Object[], Closure)");
        }

        public static object max(object[] self, global::java.util.Comparator arg1)
        {
            throw Unsupported("max(Object[], Comparator)");
        }

        /// <summary>
        /// Throws for both metaClass overloads, unlike Groovy, where the closure adds methods and
        /// properties to the meta-class.
        /// </summary>
        public static object metaClass(global::java.lang.Class self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("metaClass(Class, Closure)");
        }

        public static object metaClass(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("metaClass(Object, Closure)");
        }

        public static object min(global::java.lang.Iterable self)
        {
            throw Unsupported("min(Iterable)");
        }

        public static object min(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("min(Iterable, Closure)");
        }

        public static object min(global::java.lang.Iterable self, global::java.util.Comparator arg1)
        {
            throw Unsupported("min(Iterable, Comparator)");
        }

        public static object min(global::java.util.Iterator self)
        {
            throw Unsupported("min(Iterator)");
        }

        public static object min(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("min(Iterator, Closure)");
        }

        public static object min(global::java.util.Iterator self, global::java.util.Comparator arg1)
        {
            throw Unsupported("min(Iterator, Comparator)");
        }

        public static object min(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("min(Map, Closure)");
        }

        public static object min(object[] self)
        {
            throw Unsupported("min(Object[])");
        }

        public static object min(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("min(Object[], Closure)");
        }

        public static object min(object[] self, global::java.util.Comparator arg1)
        {
            throw Unsupported("min(Object[], Comparator)");
        }

        public static object minus(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("minus(Character, Character)");
        }

        public static object minus(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("minus(Character, Number)");
        }

        public static object minus(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("minus(Number, Character)");
        }

        /// <summary>
        /// Throws for each collection minus overload, unlike Groovy, where minus returns a new
        /// list, set or array without the elements equal to the argument or any of its elements.
        /// </summary>
        public static object minus(global::java.util.List self, global::java.lang.Iterable arg1)
        {
            throw Unsupported("minus(List, Iterable)");
        }

        public static object minus(global::java.util.List self, global::java.util.Collection arg1)
        {
            throw Unsupported("minus(List, Collection)");
        }

        public static object minus(global::java.util.List self, object arg1)
        {
            throw Unsupported("minus(List, Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where minus returns the entries of self that are not in the
        /// argument map.
        /// </summary>
        public static object minus(global::java.util.Map self, global::java.util.Map arg1)
        {
            throw Unsupported("minus(Map, Map)");
        }

        public static object minus(global::java.util.Set self, global::java.lang.Iterable arg1)
        {
            throw Unsupported("minus(Set, Iterable)");
        }

        public static object minus(global::java.util.Set self, global::java.util.Collection arg1)
        {
            throw Unsupported("minus(Set, Collection)");
        }

        public static object minus(global::java.util.Set self, object arg1)
        {
            throw Unsupported("minus(Set, Object)");
        }

        public static object minus(object[] self, global::java.lang.Iterable arg1)
        {
            throw Unsupported("minus(Object[], Iterable)");
        }

        public static object minus(object[] self, object arg1)
        {
            throw Unsupported("minus(Object[], Object)");
        }

        public static object minus(object[] self, object[] arg1)
        {
            throw Unsupported("minus(Object[], Object[])");
        }

        /// <summary>
        /// Throws for each mixin overload, unlike Groovy, where the given classes' methods are
        /// mixed into the meta-class.
        /// </summary>
        public static void mixin(global::groovy.lang.MetaClass self, global::java.lang.Class arg1)
        {
            throw Unsupported("mixin(MetaClass, Class)");
        }

        public static void mixin(global::groovy.lang.MetaClass self, global::java.lang.Class[] arg1)
        {
            throw Unsupported("mixin(MetaClass, Class[])");
        }

        public static void mixin(global::groovy.lang.MetaClass self, global::java.util.List arg1)
        {
            throw Unsupported("mixin(MetaClass, List)");
        }

        public static void mixin(global::java.lang.Class self, global::java.lang.Class arg1)
        {
            throw Unsupported("mixin(Class, Class)");
        }

        public static void mixin(global::java.lang.Class self, global::java.lang.Class[] arg1)
        {
            throw Unsupported("mixin(Class, Class[])");
        }

        public static void mixin(global::java.lang.Class self, global::java.util.List arg1)
        {
            throw Unsupported("mixin(Class, List)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where mod returns the modulo of the two numbers.
        /// </summary>
        public static object mod(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("mod(Number, Number)");
        }

        public static object multiply(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("multiply(Character, Character)");
        }

        public static object multiply(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("multiply(Character, Number)");
        }

        public static object multiply(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("multiply(Number, Character)");
        }

        public static object multiply(global::java.math.BigDecimal self, global::java.lang.Double arg1)
        {
            throw Unsupported("multiply(java.math.BigDecimal, Double)");
        }

        public static object multiply(global::java.math.BigDecimal self, global::java.math.BigInteger arg1)
        {
            throw Unsupported("multiply(java.math.BigDecimal, java.math.BigInteger)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where multiply returns a new list with the collection repeated
        /// the given number of times.
        /// </summary>
        public static object multiply(global::java.util.Collection self, global::java.lang.Number arg1)
        {
            throw Unsupported("multiply(Collection, Number)");
        }

        /// <summary>
        /// Throws for both newInstance overloads, unlike Groovy, where newInstance creates an
        /// object of the class with the given constructor arguments.
        /// </summary>
        public static object newInstance(global::java.lang.Class self)
        {
            throw Unsupported("newInstance(Class)");
        }

        public static object newInstance(global::java.lang.Class self, object[] arg1)
        {
            throw Unsupported("newInstance(Class, Object[])");
        }

        /// <summary>
        /// Throws for both next overloads, unlike Groovy, where next returns the following
        /// character or the number plus one; previous does the reverse.
        /// </summary>
        public static object next(global::java.lang.Character self)
        {
            throw Unsupported("next(Character)");
        }

        public static object next(global::java.lang.Number self)
        {
            throw Unsupported("next(Number)");
        }

        public static object numberAwareCompareTo(System.IComparable self, System.IComparable arg1)
        {
            throw Unsupported("numberAwareCompareTo(System.IComparable, System.IComparable)");
        }

        /// <summary>
        /// Throws for both permutations overloads, unlike Groovy, where permutations returns every
        /// ordering of the list, optionally transformed by the closure.
        /// </summary>
        public static object permutations(global::java.util.List self)
        {
            throw Unsupported("permutations(List)");
        }

        public static object permutations(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("permutations(List, Closure)");
        }

        public static object plus(global::java.lang.Character self, global::java.lang.Character arg1)
        {
            throw Unsupported("plus(Character, Character)");
        }

        public static object plus(global::java.lang.Character self, global::java.lang.Number arg1)
        {
            throw Unsupported("plus(Character, Number)");
        }

        public static object plus(global::java.lang.Number self, global::java.lang.Character arg1)
        {
            throw Unsupported("plus(Number, Character)");
        }

        /// <summary>
        /// Throws for each collection plus overload, unlike Groovy, where plus returns a new
        /// collection with the argument's element or elements appended.
        /// </summary>
        public static object plus(global::java.util.Collection self, global::java.lang.Iterable arg1)
        {
            throw Unsupported("plus(Collection, Iterable)");
        }

        public static object plus(global::java.util.Collection self, global::java.util.Collection arg1)
        {
            throw Unsupported("plus(Collection, Collection)");
        }

        public static object plus(global::java.util.Collection self, object arg1)
        {
            throw Unsupported("plus(Collection, Object)");
        }

        /// <summary>
        /// Throws for these three plus overloads, unlike Groovy, where plus returns a new list with
        /// the elements inserted at the index.
        /// </summary>
        public static object plus(global::java.util.List self, int arg1, global::java.lang.Iterable arg2)
        {
            throw Unsupported("plus(List, int, Iterable)");
        }

        public static object plus(global::java.util.List self, int arg1, global::java.util.List arg2)
        {
            throw Unsupported("plus(List, int, List)");
        }

        public static object plus(global::java.util.List self, int arg1, object[] arg2)
        {
            throw Unsupported("plus(List, int, Object[])");
        }

        public static object plus(global::java.util.Map self, global::java.util.Collection arg1)
        {
            throw Unsupported("plus(Map, Collection)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where plus returns a new map with both maps' entries, the
        /// argument's winning on a shared key.
        /// </summary>
        public static object plus(global::java.util.Map self, global::java.util.Map arg1)
        {
            throw Unsupported("plus(Map, Map)");
        }

        public static object plus(object[] self, global::java.lang.Iterable arg1)
        {
            throw Unsupported("plus(Object[], Iterable)");
        }

        public static object plus(object[] self, global::java.util.Collection arg1)
        {
            throw Unsupported("plus(Object[], Collection)");
        }

        /// <summary>A new array of the receiver's element type: its elements, then the one element.</summary>
        public static object[] plus(object[] self, object arg1)
        {
            var result = (object[])global::System.Array.CreateInstance(self.GetType().GetElementType(), self.Length + 1);
            global::System.Array.Copy(self, result, self.Length);
            result[self.Length] = arg1;
            return result;
        }

        /// <summary>A new array of the receiver's element type: its elements, then the argument's.</summary>
        public static object[] plus(object[] self, object[] arg1)
        {
            var result = (object[])global::System.Array.CreateInstance(self.GetType().GetElementType(), self.Length + arg1.Length);
            global::System.Array.Copy(self, result, self.Length);
            global::System.Array.Copy(arg1, 0, result, self.Length, arg1.Length);
            return result;
        }

        public static object pop(global::java.util.List self)
        {
            throw Unsupported("pop(List)");
        }

        /// <summary>
        /// Throws for each power overload, unlike Groovy, where power raises self to the given
        /// exponent.
        /// </summary>
        public static object power(global::java.lang.Integer self, global::java.lang.Integer arg1)
        {
            throw Unsupported("power(Integer, Integer)");
        }

        public static object power(global::java.lang.Long self, global::java.lang.Integer arg1)
        {
            throw Unsupported("power(Long, Integer)");
        }

        public static object power(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("power(Number, Number)");
        }

        public static object power(global::java.math.BigDecimal self, global::java.lang.Integer arg1)
        {
            throw Unsupported("power(java.math.BigDecimal, Integer)");
        }

        public static object power(global::java.math.BigInteger self, global::java.lang.Integer arg1)
        {
            throw Unsupported("power(java.math.BigInteger, Integer)");
        }

        public static object previous(global::java.lang.Character self)
        {
            throw Unsupported("previous(Character)");
        }

        public static object previous(global::java.lang.Number self)
        {
            throw Unsupported("previous(Number)");
        }

        /// <summary>
        /// Throws for each print overload, unlike Groovy, where print, printf and println write the
        /// value's text to standard output or to the given stream or writer.
        /// </summary>
        public static void print(global::groovy.lang.Closure self, object arg1)
        {
            throw Unsupported("print(Closure, Object)");
        }

        public static void print(global::java.io.PrintStream self, object arg1)
        {
            throw Unsupported("print(PrintStream, Object)");
        }

        public static void print(global::java.io.PrintWriter self, object arg1)
        {
            throw Unsupported("print(PrintWriter, Object)");
        }

        public static void print(object self, global::java.io.PrintWriter arg1)
        {
            throw Unsupported("print(Object, PrintWriter)");
        }

        public static void print(object self, object arg1)
        {
            throw Unsupported("print(Object, Object)");
        }

        public static void printf(object self, string arg1, object arg2)
        {
            throw Unsupported("printf(Object, String, Object)");
        }

        public static void printf(object self, string arg1, object[] arg2)
        {
            throw Unsupported("printf(Object, String, Object[])");
        }

        public static void println(global::groovy.lang.Closure self)
        {
            throw Unsupported("println(Closure)");
        }

        public static void println(global::groovy.lang.Closure self, object arg1)
        {
            throw Unsupported("println(Closure, Object)");
        }

        public static void println(global::java.io.PrintStream self, object arg1)
        {
            throw Unsupported("println(PrintStream, Object)");
        }

        public static void println(global::java.io.PrintWriter self, object arg1)
        {
            throw Unsupported("println(PrintWriter, Object)");
        }

        public static void println(object self)
        {
            throw Unsupported("println(Object)");
        }

        public static void println(object self, global::java.io.PrintWriter arg1)
        {
            throw Unsupported("println(Object, PrintWriter)");
        }

        public static void println(object self, object arg1)
        {
            throw Unsupported("println(Object, Object)");
        }

        public static object push(global::java.util.List self, object arg1)
        {
            throw Unsupported("push(List, Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where putAll puts each map entry of the collection into the map.
        /// </summary>
        public static object putAll(global::java.util.Map self, global::java.util.Collection arg1)
        {
            throw Unsupported("putAll(Map, Collection)");
        }

        /// <summary>
        /// Throws for both BitSet overloads, unlike Groovy, where putAt sets one bit or the bits of
        /// the range to the value.
        /// </summary>
        public static void putAt(global::java.util.BitSet self, global::groovy.lang.IntRange arg1, bool arg2)
        {
            throw Unsupported("putAt(BitSet, IntRange, boolean)");
        }

        public static void putAt(global::java.util.BitSet self, int arg1, bool arg2)
        {
            throw Unsupported("putAt(BitSet, int, boolean)");
        }

        public static void putAt(global::java.util.List self, global::groovy.lang.EmptyRange arg1, global::java.util.Collection arg2)
        {
            throw Unsupported("putAt(List, EmptyRange, Collection)");
        }

        public static void putAt(global::java.util.List self, global::groovy.lang.EmptyRange arg1, object arg2)
        {
            throw Unsupported("putAt(List, EmptyRange, Object)");
        }

        public static void putAt(global::java.util.List self, global::groovy.lang.IntRange arg1, global::java.util.Collection arg2)
        {
            throw Unsupported("putAt(List, IntRange, Collection)");
        }

        public static void putAt(global::java.util.List self, global::groovy.lang.IntRange arg1, object arg2)
        {
            throw Unsupported("putAt(List, IntRange, Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where putAt sets the element, padding the list with nulls when
        /// the index is past its end, a negative index counting from the end.
        /// </summary>
        public static void putAt(global::java.util.List self, int arg1, object arg2)
        {
            throw Unsupported("putAt(List, int, Object)");
        }

        public static void putAt(global::java.util.List self, global::java.util.List arg1, global::java.util.List arg2)
        {
            throw Unsupported("putAt(List, List, List)");
        }

        public static void putAt(global::java.util.List self, global::java.util.List arg1, object arg2)
        {
            throw Unsupported("putAt(List, List, Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where putAt puts the value under the key and returns it.
        /// </summary>
        public static object putAt(global::java.util.Map self, object arg1, object arg2)
        {
            throw Unsupported("putAt(Map, Object, Object)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where putAt sets the named property of the object.
        /// </summary>
        public static void putAt(object self, string arg1, object arg2)
        {
            throw Unsupported("putAt(Object, String, Object)");
        }

        /// <summary>
        /// Throws for both removeAll overloads, unlike Groovy, where removeAll removes the matching
        /// elements and returns whether the collection changed; retainAll keeps only those.
        /// </summary>
        public static object removeAll(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("removeAll(Collection, Closure)");
        }

        public static object removeAll(global::java.util.Collection self, object[] arg1)
        {
            throw Unsupported("removeAll(Collection, Object[])");
        }

        /// <summary>
        /// Throws for both respondsTo overloads, unlike Groovy, where respondsTo returns the
        /// meta-methods of that name, and argument types when given.
        /// </summary>
        public static object respondsTo(object self, string arg1)
        {
            throw Unsupported("respondsTo(Object, String)");
        }

        public static object respondsTo(object self, string arg1, object[] arg2)
        {
            throw Unsupported("respondsTo(Object, String, Object[])");
        }

        public static object retainAll(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("retainAll(Collection, Closure)");
        }

        public static object retainAll(global::java.util.Collection self, object[] arg1)
        {
            throw Unsupported("retainAll(Collection, Object[])");
        }

        /// <summary>
        /// Throws for each reverse overload, unlike Groovy, where reverse returns a reversed copy,
        /// or reverses self when the boolean is true.
        /// </summary>
        public static object reverse(global::java.util.Iterator self)
        {
            throw Unsupported("reverse(Iterator)");
        }

        public static object reverse(global::java.util.List self)
        {
            throw Unsupported("reverse(List)");
        }

        public static object reverse(global::java.util.List self, bool arg1)
        {
            throw Unsupported("reverse(List, boolean)");
        }

        public static object reverse(object[] self)
        {
            throw Unsupported("reverse(Object[])");
        }

        public static object reverse(object[] self, bool arg1)
        {
            throw Unsupported("reverse(Object[], boolean)");
        }

        /// <summary>
        /// Throws for each reverseEach overload, unlike Groovy, where the closure is called for the
        /// elements or entries in reverse order.
        /// </summary>
        public static object reverseEach(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("reverseEach(List, Closure)");
        }

        public static object reverseEach(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("reverseEach(Map, Closure)");
        }

        public static object reverseEach(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("reverseEach(Object[], Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where rightShift is a signed and rightShiftUnsigned an unsigned
        /// right shift.
        /// </summary>
        public static object rightShift(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("rightShift(Number, Number)");
        }

        public static object rightShiftUnsigned(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("rightShiftUnsigned(Number, Number)");
        }

        /// <summary>
        /// Throws for each round overload, unlike Groovy, where round gives the nearest whole
        /// number, or with an int argument rounds to that many decimal places.
        /// </summary>
        public static object round(global::java.lang.Double self)
        {
            throw Unsupported("round(Double)");
        }

        public static object round(global::java.lang.Double self, int arg1)
        {
            throw Unsupported("round(Double, int)");
        }

        public static object round(global::java.lang.Float self)
        {
            throw Unsupported("round(Float)");
        }

        public static object round(global::java.lang.Float self, int arg1)
        {
            throw Unsupported("round(Float, int)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where runAfter schedules the closure on the timer after the given
        /// number of milliseconds.
        /// </summary>
        public static object runAfter(global::java.util.Timer self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("runAfter(Timer, int, Closure)");
        }

        public static void setMetaClass(global::groovy.lang.GroovyObject self, global::groovy.lang.MetaClass arg1)
        {
            throw Unsupported("setMetaClass(GroovyObject, MetaClass)");
        }

        public static void setMetaClass(global::java.lang.Class self, global::groovy.lang.MetaClass arg1)
        {
            throw Unsupported("setMetaClass(Class, MetaClass)");
        }

        public static void setMetaClass(object self, global::groovy.lang.MetaClass arg1)
        {
            throw Unsupported("setMetaClass(Object, MetaClass)");
        }

        public static int size(bool[] self)
        {
            return self.Length;
        }

        public static int size(byte[] self)
        {
            return self.Length;
        }

        public static int size(char[] self)
        {
            return self.Length;
        }

        public static int size(double[] self)
        {
            return self.Length;
        }

        public static int size(float[] self)
        {
            return self.Length;
        }

        public static int size(int[] self)
        {
            return self.Length;
        }

        /// <summary>
        /// Throws, unlike Groovy, where size counts the elements by exhausting the iterator.
        /// </summary>
        public static object size(global::java.util.Iterator self)
        {
            throw Unsupported("size(Iterator)");
        }

        public static int size(long[] self)
        {
            return self.Length;
        }

        public static int size(object[] self)
        {
            return self.Length;
        }

        public static int size(short[] self)
        {
            return self.Length;
        }

        /// <summary>
        /// Throws for each sort overload, unlike Groovy, where sort orders the elements by natural
        /// order, comparator or closure, the boolean choosing whether self itself is sorted.
        /// </summary>
        public static object sort(global::java.lang.Iterable self)
        {
            throw Unsupported("sort(Iterable)");
        }

        public static object sort(global::java.lang.Iterable self, bool arg1)
        {
            throw Unsupported("sort(Iterable, boolean)");
        }

        public static object sort(global::java.lang.Iterable self, bool arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("sort(Iterable, boolean, Closure)");
        }

        public static object sort(global::java.lang.Iterable self, bool arg1, global::java.util.Comparator arg2)
        {
            throw Unsupported("sort(Iterable, boolean, Comparator)");
        }

        public static object sort(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sort(Iterable, Closure)");
        }

        public static object sort(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sort(Collection, Closure)");
        }

        public static object sort(global::java.util.Iterator self)
        {
            throw Unsupported("sort(Iterator)");
        }

        public static object sort(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sort(Iterator, Closure)");
        }

        public static object sort(global::java.util.Iterator self, global::java.util.Comparator arg1)
        {
            throw Unsupported("sort(Iterator, Comparator)");
        }

        public static object sort(global::java.util.Map self)
        {
            throw Unsupported("sort(Map)");
        }

        public static object sort(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sort(Map, Closure)");
        }

        public static object sort(global::java.util.Map self, global::java.util.Comparator arg1)
        {
            throw Unsupported("sort(Map, Comparator)");
        }

        public static object sort(global::java.util.SortedMap self)
        {
            throw Unsupported("sort(SortedMap)");
        }

        public static object sort(global::java.util.SortedSet self)
        {
            throw Unsupported("sort(SortedSet)");
        }

        public static object sort(object[] self)
        {
            throw Unsupported("sort(Object[])");
        }

        public static object sort(object[] self, bool arg1)
        {
            throw Unsupported("sort(Object[], boolean)");
        }

        public static object sort(object[] self, bool arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("sort(Object[], boolean, Closure)");
        }

        public static object sort(object[] self, bool arg1, global::java.util.Comparator arg2)
        {
            throw Unsupported("sort(Object[], boolean, Comparator)");
        }

        public static object sort(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sort(Object[], Closure)");
        }

        public static object sort(object[] self, global::java.util.Comparator arg1)
        {
            throw Unsupported("sort(Object[], Comparator)");
        }

        /// <summary>
        /// Throws for both split overloads, unlike Groovy, where split returns two lists: the
        /// elements the closure accepts and the rest.
        /// </summary>
        public static object split(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("split(Collection, Closure)");
        }

        public static object split(object self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("split(Object, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where spread returns a SpreadMap of the entries for the
        /// spread-map operator.
        /// </summary>
        public static object spread(global::java.util.Map self)
        {
            throw Unsupported("spread(Map)");
        }

        /// <summary>
        /// Throws for both sprintf overloads, unlike Groovy, where sprintf returns the text of
        /// String.format with the given format and arguments.
        /// </summary>
        public static object sprintf(object self, string arg1, object arg2)
        {
            throw Unsupported("sprintf(Object, String, Object)");
        }

        public static object sprintf(object self, string arg1, object[] arg2)
        {
            throw Unsupported("sprintf(Object, String, Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where step calls the closure with each value from self towards
        /// the limit in steps of the given size.
        /// </summary>
        public static void step(global::java.lang.Number self, global::java.lang.Number arg1, global::java.lang.Number arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("step(Number, Number, Number, Closure)");
        }

        /// <summary>
        /// Throws for both subMap overloads, unlike Groovy, where subMap returns a new map holding
        /// only the given keys.
        /// </summary>
        public static object subMap(global::java.util.Map self, global::java.util.Collection arg1)
        {
            throw Unsupported("subMap(Map, Collection)");
        }

        public static object subMap(global::java.util.Map self, object[] arg1)
        {
            throw Unsupported("subMap(Map, Object[])");
        }

        /// <summary>
        /// Throws, unlike Groovy, where subsequences returns the set of all non-empty subsequences
        /// of the list.
        /// </summary>
        public static object subsequences(global::java.util.List self)
        {
            throw Unsupported("subsequences(List)");
        }

        /// <summary>
        /// Throws for each sum overload, unlike Groovy, where sum adds the elements, or the closure
        /// results, with plus, starting from the initial value when given.
        /// </summary>
        public static object sum(global::java.lang.Iterable self)
        {
            throw Unsupported("sum(Iterable)");
        }

        public static object sum(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sum(Iterable, Closure)");
        }

        public static object sum(global::java.lang.Iterable self, object arg1)
        {
            throw Unsupported("sum(Iterable, Object)");
        }

        public static object sum(global::java.lang.Iterable self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("sum(Iterable, Object, Closure)");
        }

        public static object sum(global::java.util.Iterator self)
        {
            throw Unsupported("sum(Iterator)");
        }

        public static object sum(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sum(Iterator, Closure)");
        }

        public static object sum(global::java.util.Iterator self, object arg1)
        {
            throw Unsupported("sum(Iterator, Object)");
        }

        public static object sum(global::java.util.Iterator self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("sum(Iterator, Object, Closure)");
        }

        public static object sum(object[] self)
        {
            throw Unsupported("sum(Object[])");
        }

        public static object sum(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("sum(Object[], Closure)");
        }

        public static object sum(object[] self, object arg1)
        {
            throw Unsupported("sum(Object[], Object)");
        }

        public static object sum(object[] self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("sum(Object[], Object, Closure)");
        }

        /// <summary>
        /// Throws for both tail overloads, unlike Groovy, where tail returns all but the first
        /// element and throws NoSuchElementException when there is none.
        /// </summary>
        public static object tail(global::java.util.List self)
        {
            throw Unsupported("tail(List)");
        }

        public static object tail(object[] self)
        {
            throw Unsupported("tail(Object[])");
        }

        /// <summary>
        /// Throws for each take overload, unlike Groovy, where take returns the first n elements or
        /// entries; takeWhile the leading ones while the closure is Groovy-true.
        /// </summary>
        public static object take(global::java.lang.Iterable self, int arg1)
        {
            throw Unsupported("take(Iterable, int)");
        }

        public static object take(global::java.util.Iterator self, int arg1)
        {
            throw Unsupported("take(Iterator, int)");
        }

        public static object take(global::java.util.List self, int arg1)
        {
            throw Unsupported("take(List, int)");
        }

        public static object take(global::java.util.Map self, int arg1)
        {
            throw Unsupported("take(Map, int)");
        }

        public static object take(object[] self, int arg1)
        {
            throw Unsupported("take(Object[], int)");
        }

        public static object takeWhile(global::java.lang.Iterable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(Iterable, Closure)");
        }

        public static object takeWhile(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(Iterator, Closure)");
        }

        public static object takeWhile(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(List, Closure)");
        }

        public static object takeWhile(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(Map, Closure)");
        }

        public static object takeWhile(object[] self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(Object[], Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where the closure is called n times with 0 up to n - 1.
        /// </summary>
        public static void times(global::java.lang.Number self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("times(Number, Closure)");
        }

        public static object toArrayString(object[] self)
        {
            throw Unsupported("toArrayString(Object[])");
        }

        /// <summary>
        /// Throws for each number conversion here, unlike Groovy, where these convert the number to
        /// the named type.
        /// </summary>
        public static object toBigDecimal(global::java.lang.Number self)
        {
            throw Unsupported("toBigDecimal(Number)");
        }

        public static object toBigInteger(global::java.lang.Number self)
        {
            throw Unsupported("toBigInteger(Number)");
        }

        public static object toBoolean(global::java.lang.Boolean self)
        {
            throw Unsupported("toBoolean(Boolean)");
        }

        public static object toDouble(global::java.lang.Number self)
        {
            throw Unsupported("toDouble(Number)");
        }

        public static object toFloat(global::java.lang.Number self)
        {
            throw Unsupported("toFloat(Number)");
        }

        public static object toInteger(global::java.lang.Number self)
        {
            throw Unsupported("toInteger(Number)");
        }

        /// <summary>
        /// Throws for each toList overload, unlike Groovy, where toList returns a new list of the
        /// elements; toSet a new set.
        /// </summary>
        public static object toList(bool[] self)
        {
            throw Unsupported("toList(boolean[])");
        }

        public static object toList(byte[] self)
        {
            throw Unsupported("toList(byte[])");
        }

        public static object toList(char[] self)
        {
            throw Unsupported("toList(char[])");
        }

        public static object toList(double[] self)
        {
            throw Unsupported("toList(double[])");
        }

        public static object toList(float[] self)
        {
            throw Unsupported("toList(float[])");
        }

        public static object toList(int[] self)
        {
            throw Unsupported("toList(int[])");
        }

        public static object toList(global::java.lang.Iterable self)
        {
            throw Unsupported("toList(Iterable)");
        }

        public static object toList(global::java.util.Collection self)
        {
            throw Unsupported("toList(Collection)");
        }

        public static object toList(global::java.util.Enumeration self)
        {
            throw Unsupported("toList(Enumeration)");
        }

        public static object toList(global::java.util.Iterator self)
        {
            throw Unsupported("toList(Iterator)");
        }

        public static object toList(long[] self)
        {
            throw Unsupported("toList(long[])");
        }

        public static object toList(object[] self)
        {
            throw Unsupported("toList(Object[])");
        }

        public static object toList(short[] self)
        {
            throw Unsupported("toList(short[])");
        }

        /// <summary>
        /// Throws for both toListString overloads, unlike Groovy, where the collection is written
        /// as a bracketed list, the int capping its length.
        /// </summary>
        public static object toListString(global::java.util.Collection self)
        {
            throw Unsupported("toListString(Collection)");
        }

        public static object toListString(global::java.util.Collection self, int arg1)
        {
            throw Unsupported("toListString(Collection, int)");
        }

        public static object toLong(global::java.lang.Number self)
        {
            throw Unsupported("toLong(Number)");
        }

        public static char toLowerCase(global::java.lang.Character self)
        {
            throw Unsupported("toLowerCase(Character)");
        }

        /// <summary>
        /// Throws for both toMapString overloads, unlike Groovy, where the map is written as
        /// bracketed key:value pairs, the int capping its length.
        /// </summary>
        public static object toMapString(global::java.util.Map self)
        {
            throw Unsupported("toMapString(Map)");
        }

        public static object toMapString(global::java.util.Map self, int arg1)
        {
            throw Unsupported("toMapString(Map, int)");
        }

        public static object toSet(bool[] self)
        {
            throw Unsupported("toSet(boolean[])");
        }

        public static object toSet(byte[] self)
        {
            throw Unsupported("toSet(byte[])");
        }

        public static object toSet(char[] self)
        {
            throw Unsupported("toSet(char[])");
        }

        public static object toSet(double[] self)
        {
            throw Unsupported("toSet(double[])");
        }

        public static object toSet(float[] self)
        {
            throw Unsupported("toSet(float[])");
        }

        public static object toSet(int[] self)
        {
            throw Unsupported("toSet(int[])");
        }

        public static object toSet(global::java.util.Collection self)
        {
            throw Unsupported("toSet(Collection)");
        }

        public static object toSet(global::java.util.Enumeration self)
        {
            throw Unsupported("toSet(Enumeration)");
        }

        public static object toSet(global::java.util.Iterator self)
        {
            throw Unsupported("toSet(Iterator)");
        }

        public static object toSet(long[] self)
        {
            throw Unsupported("toSet(long[])");
        }

        public static object toSet(short[] self)
        {
            throw Unsupported("toSet(short[])");
        }

        public static object toSpreadMap(global::java.util.List self)
        {
            throw Unsupported("toSpreadMap(List)");
        }

        public static object toSpreadMap(global::java.util.Map self)
        {
            throw Unsupported("toSpreadMap(Map)");
        }

        public static object toSpreadMap(object[] self)
        {
            throw Unsupported("toSpreadMap(Object[])");
        }

        /// <summary>
        /// Throws for each toString overload, unlike Groovy, where arrays, collections and maps are
        /// written in Groovy's bracketed form.
        /// </summary>
        public static object toString(bool[] self)
        {
            throw Unsupported("toString(boolean[])");
        }

        public static object toString(byte[] self)
        {
            throw Unsupported("toString(byte[])");
        }

        public static object toString(char[] self)
        {
            throw Unsupported("toString(char[])");
        }

        public static object toString(double[] self)
        {
            throw Unsupported("toString(double[])");
        }

        public static object toString(float[] self)
        {
            throw Unsupported("toString(float[])");
        }

        public static object toString(int[] self)
        {
            throw Unsupported("toString(int[])");
        }

        public static object toString(global::java.util.AbstractCollection self)
        {
            throw Unsupported("toString(AbstractCollection)");
        }

        public static object toString(global::java.util.AbstractMap self)
        {
            throw Unsupported("toString(AbstractMap)");
        }

        public static object toString(long[] self)
        {
            throw Unsupported("toString(long[])");
        }

        public static object toString(object self)
        {
            throw Unsupported("toString(Object)");
        }

        public static object toString(object[] self)
        {
            throw Unsupported("toString(Object[])");
        }

        public static object toString(short[] self)
        {
            throw Unsupported("toString(short[])");
        }

        public static object toUpperCase(global::java.lang.Character self)
        {
            throw Unsupported("toUpperCase(Character)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where transpose pairs up the elements at each index of the inner
        /// lists, as long as the shortest one.
        /// </summary>
        public static object transpose(global::java.util.List self)
        {
            throw Unsupported("transpose(List)");
        }

        /// <summary>
        /// Throws for each trunc overload, unlike Groovy, where trunc drops the fraction, or with
        /// an int argument keeps that many decimal places.
        /// </summary>
        public static object trunc(global::java.lang.Double self)
        {
            throw Unsupported("trunc(Double)");
        }

        public static object trunc(global::java.lang.Double self, int arg1)
        {
            throw Unsupported("trunc(Double, int)");
        }

        public static object trunc(global::java.lang.Float self)
        {
            throw Unsupported("trunc(Float)");
        }

        public static object trunc(global::java.lang.Float self, int arg1)
        {
            throw Unsupported("trunc(Float, int)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where unaryMinus negates the number and unaryPlus returns it
        /// unchanged.
        /// </summary>
        public static object unaryMinus(global::java.lang.Number self)
        {
            throw Unsupported("unaryMinus(Number)");
        }

        public static object unaryPlus(global::java.lang.Number self)
        {
            throw Unsupported("unaryPlus(Number)");
        }

        /// <summary>
        /// Throws for each unique overload, unlike Groovy, where unique removes duplicates, by
        /// default from the collection itself, comparing by equality, closure or comparator.
        /// </summary>
        public static object unique(global::java.util.Collection self)
        {
            throw Unsupported("unique(Collection)");
        }

        public static object unique(global::java.util.Collection self, bool arg1)
        {
            throw Unsupported("unique(Collection, boolean)");
        }

        public static object unique(global::java.util.Collection self, bool arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("unique(Collection, boolean, Closure)");
        }

        public static object unique(global::java.util.Collection self, bool arg1, global::java.util.Comparator arg2)
        {
            throw Unsupported("unique(Collection, boolean, Comparator)");
        }

        public static object unique(global::java.util.Collection self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("unique(Collection, Closure)");
        }

        public static object unique(global::java.util.Collection self, global::java.util.Comparator arg1)
        {
            throw Unsupported("unique(Collection, Comparator)");
        }

        public static object unique(global::java.util.Iterator self)
        {
            throw Unsupported("unique(Iterator)");
        }

        public static object unique(global::java.util.Iterator self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("unique(Iterator, Closure)");
        }

        public static object unique(global::java.util.Iterator self, global::java.util.Comparator arg1)
        {
            throw Unsupported("unique(Iterator, Comparator)");
        }

        /// <summary>
        /// Throws for each upto overload, unlike Groovy, where the closure is called with each
        /// value from self up to the limit, inclusive.
        /// </summary>
        public static void upto(double self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(double, Number, Closure)");
        }

        public static void upto(float self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(float, Number, Closure)");
        }

        public static void upto(global::java.lang.Double self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Double, Number, Closure)");
        }

        public static void upto(global::java.lang.Float self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Float, Number, Closure)");
        }

        public static void upto(global::java.lang.Long self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Long, Number, Closure)");
        }

        public static void upto(global::java.lang.Number self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Number, Number, Closure)");
        }

        public static void upto(global::java.math.BigDecimal self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(java.math.BigDecimal, Number, Closure)");
        }

        public static void upto(global::java.math.BigInteger self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(java.math.BigInteger, Number, Closure)");
        }

        public static void upto(long self, global::java.lang.Number arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(long, Number, Closure)");
        }

        /// <summary>
        /// Throws for each use overload, unlike Groovy, where the closure runs with the given
        /// category classes applied.
        /// </summary>
        public static object use(object self, global::java.lang.Class arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("use(Object, Class, Closure)");
        }

        public static object use(object self, global::java.util.List arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("use(Object, List, Closure)");
        }

        public static object use(object self, object[] arg1)
        {
            throw Unsupported("use(Object, Object[])");
        }

        /// <summary>
        /// Throws for each withDefault overload, unlike Groovy, where missing keys or indices are
        /// filled with the closure's result on lookup.
        /// </summary>
        public static object withDefault(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withDefault(List, Closure)");
        }

        public static object withDefault(global::java.util.Map self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withDefault(Map, Closure)");
        }

        public static object withEagerDefault(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withEagerDefault(List, Closure)");
        }

        public static object withLazyDefault(global::java.util.List self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withLazyDefault(List, Closure)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where withTraits returns a proxy of the object implementing the
        /// given traits.
        /// </summary>
        public static object withTraits(object self, global::java.lang.Class[] arg1)
        {
            throw Unsupported("withTraits(Object, Class[])");
        }

        /// <summary>
        /// Throws for the three xor overloads, unlike Groovy, where xor is the logical or bitwise
        /// exclusive or, or a new BitSet of the differing bits.
        /// </summary>
        public static object xor(global::java.lang.Boolean self, global::java.lang.Boolean arg1)
        {
            throw Unsupported("xor(Boolean, Boolean)");
        }

        public static object xor(global::java.lang.Number self, global::java.lang.Number arg1)
        {
            throw Unsupported("xor(Number, Number)");
        }

        public static object xor(global::java.util.BitSet self, global::java.util.BitSet arg1)
        {
            throw Unsupported("xor(BitSet, BitSet)");
        }
    }
}
