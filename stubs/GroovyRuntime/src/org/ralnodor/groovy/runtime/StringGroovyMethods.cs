// Stand-in for Groovy's extension methods on String and CharSequence (global::org.ralnodor.groovy.runtime.StringGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    /// <summary>
    /// Mirrors the overloads of Groovy's String and CharSequence extension methods so that code
    /// calling them compiles, but does none of their work: every member, String and CharSequence
    /// forms alike, throws NotSupportedException with a message naming the Groovy method and its
    /// parameter types.
    /// </summary>
    public static class StringGroovyMethods
    {
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("StringGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        /// <summary>
        /// Groovy returns true when the sequence is non-empty and false when it is null or empty,
        /// so "" is false and "a" is true; this stub throws instead.
        /// </summary>
        public static object asBoolean(global::java.lang.CharSequence self)
        {
            throw Unsupported("asBoolean(CharSequence)");
        }

        public static object asBoolean(global::java.util.regex.Matcher self)
        {
            throw Unsupported("asBoolean(regex.Matcher)");
        }

        public static object asType(global::groovy.lang.GString self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(GString, Class)");
        }

        public static object asType(global::java.lang.CharSequence self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(CharSequence, Class)");
        }

        public static object asType(string self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(String, Class)");
        }

        public static object bitwiseNegate(global::java.lang.CharSequence self)
        {
            throw Unsupported("bitwiseNegate(CharSequence)");
        }

        public static object bitwiseNegate(string self)
        {
            throw Unsupported("bitwiseNegate(String)");
        }

        /// <summary>
        /// Groovy upper-cases only the first character and keeps the rest, so "hello" gives
        /// "Hello"; this stub throws instead of returning the sequence.
        /// </summary>
        public static global::java.lang.CharSequence capitalize(global::java.lang.CharSequence self)
        {
            throw Unsupported("capitalize(CharSequence)");
        }

        public static object capitalize(string self)
        {
            throw Unsupported("capitalize(String)");
        }

        /// <summary>
        /// Groovy pads with spaces on both sides up to the given width, so "ab" at width 6 gives "
        /// ab  ", and returns the text unchanged when it is already as long; this stub throws.
        /// </summary>
        public static global::java.lang.CharSequence center(global::java.lang.CharSequence self, global::java.lang.Number arg1)
        {
            throw Unsupported("center(CharSequence, Number)");
        }

        public static global::java.lang.CharSequence center(global::java.lang.CharSequence self, global::java.lang.Number arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("center(CharSequence, Number, CharSequence)");
        }

        public static object center(string self, global::java.lang.Number arg1)
        {
            throw Unsupported("center(String, Number)");
        }

        public static object center(string self, global::java.lang.Number arg1, string arg2)
        {
            throw Unsupported("center(String, Number, String)");
        }

        public static object collectReplacements(string self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("collectReplacements(String, Closure)");
        }

        public static object contains(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("contains(CharSequence, CharSequence)");
        }

        public static object contains(string self, string arg1)
        {
            throw Unsupported("contains(String, String)");
        }

        public static object count(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("count(CharSequence, CharSequence)");
        }

        public static object count(string self, string arg1)
        {
            throw Unsupported("count(String, String)");
        }

        public static global::java.lang.CharSequence denormalize(global::java.lang.CharSequence self)
        {
            throw Unsupported("denormalize(CharSequence)");
        }

        public static object denormalize(string self)
        {
            throw Unsupported("denormalize(String)");
        }

        /// <summary>
        /// Groovy returns the sequence without its first n characters, so "hello" with 2 gives
        /// "llo", and gives an empty result when n reaches the length; this stub throws.
        /// </summary>
        public static global::java.lang.CharSequence drop(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("drop(CharSequence, int)");
        }

        public static global::java.lang.CharSequence dropWhile(global::java.lang.CharSequence self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("dropWhile(CharSequence, Closure)");
        }

        public static object eachLine(global::java.lang.CharSequence self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(CharSequence, Closure)");
        }

        public static object eachLine(global::java.lang.CharSequence self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(CharSequence, int, Closure)");
        }

        public static object eachLine(string self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(String, Closure)");
        }

        public static object eachLine(string self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(String, int, Closure)");
        }

        public static object eachMatch(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachMatch(CharSequence, CharSequence, Closure)");
        }

        public static object eachMatch(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachMatch(CharSequence, regex.Pattern, Closure)");
        }

        public static object eachMatch(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachMatch(String, regex.Pattern, Closure)");
        }

        public static object eachMatch(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachMatch(String, String, Closure)");
        }

        public static global::java.lang.CharSequence expand(global::java.lang.CharSequence self)
        {
            throw Unsupported("expand(CharSequence)");
        }

        public static global::java.lang.CharSequence expand(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("expand(CharSequence, int)");
        }

        public static object expand(string self)
        {
            throw Unsupported("expand(String)");
        }

        public static object expand(string self, int arg1)
        {
            throw Unsupported("expand(String, int)");
        }

        public static global::java.lang.CharSequence expandLine(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("expandLine(CharSequence, int)");
        }

        public static object expandLine(string self, int arg1)
        {
            throw Unsupported("expandLine(String, int)");
        }

        public static global::java.lang.CharSequence find(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("find(CharSequence, CharSequence)");
        }

        public static global::java.lang.CharSequence find(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("find(CharSequence, CharSequence, Closure)");
        }

        public static global::java.lang.CharSequence find(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("find(CharSequence, regex.Pattern)");
        }

        public static global::java.lang.CharSequence find(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("find(CharSequence, regex.Pattern, Closure)");
        }

        public static object find(string self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("find(String, regex.Pattern)");
        }

        public static object find(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("find(String, regex.Pattern, Closure)");
        }

        public static object find(string self, string arg1)
        {
            throw Unsupported("find(String, String)");
        }

        public static object find(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("find(String, String, Closure)");
        }

        public static object findAll(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("findAll(CharSequence, CharSequence)");
        }

        public static object findAll(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findAll(CharSequence, CharSequence, Closure)");
        }

        public static object findAll(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("findAll(CharSequence, regex.Pattern)");
        }

        public static object findAll(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findAll(CharSequence, regex.Pattern, Closure)");
        }

        public static object findAll(string self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("findAll(String, regex.Pattern)");
        }

        public static object findAll(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findAll(String, regex.Pattern, Closure)");
        }

        public static object findAll(string self, string arg1)
        {
            throw Unsupported("findAll(String, String)");
        }

        public static object findAll(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("findAll(String, String, Closure)");
        }

        public static global::java.lang.CharSequence getAt(global::java.lang.CharSequence self, global::groovy.lang.EmptyRange arg1)
        {
            throw Unsupported("getAt(CharSequence, EmptyRange)");
        }

        public static global::java.lang.CharSequence getAt(global::java.lang.CharSequence self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(CharSequence, IntRange)");
        }

        public static global::java.lang.CharSequence getAt(global::java.lang.CharSequence self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(CharSequence, Range)");
        }

        public static global::java.lang.CharSequence getAt(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("getAt(CharSequence, int)");
        }

        public static global::java.lang.CharSequence getAt(global::java.lang.CharSequence self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(CharSequence, Collection)");
        }

        public static object getAt(global::java.util.regex.Matcher self, int arg1)
        {
            throw Unsupported("getAt(regex.Matcher, int)");
        }

        public static object getAt(global::java.util.regex.Matcher self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(regex.Matcher, Collection)");
        }

        public static object getAt(string self, global::groovy.lang.EmptyRange arg1)
        {
            throw Unsupported("getAt(String, EmptyRange)");
        }

        public static object getAt(string self, global::groovy.lang.IntRange arg1)
        {
            throw Unsupported("getAt(String, IntRange)");
        }

        public static object getAt(string self, global::groovy.lang.Range arg1)
        {
            throw Unsupported("getAt(String, Range)");
        }

        public static object getAt(string self, int arg1)
        {
            throw Unsupported("getAt(String, int)");
        }

        public static object getAt(string self, global::java.util.Collection arg1)
        {
            throw Unsupported("getAt(String, Collection)");
        }

        public static object getChars(global::java.lang.CharSequence self)
        {
            throw Unsupported("getChars(CharSequence)");
        }

        public static object getChars(string self)
        {
            throw Unsupported("getChars(String)");
        }

        public static object getCount(global::java.util.regex.Matcher self)
        {
            throw Unsupported("getCount(regex.Matcher)");
        }

        public static object hasGroup(global::java.util.regex.Matcher self)
        {
            throw Unsupported("hasGroup(regex.Matcher)");
        }

        public static object isAllWhitespace(global::java.lang.CharSequence self)
        {
            throw Unsupported("isAllWhitespace(CharSequence)");
        }

        public static object isAllWhitespace(string self)
        {
            throw Unsupported("isAllWhitespace(String)");
        }

        public static object isBigDecimal(global::java.lang.CharSequence self)
        {
            throw Unsupported("isBigDecimal(CharSequence)");
        }

        public static object isBigDecimal(string self)
        {
            throw Unsupported("isBigDecimal(String)");
        }

        public static object isBigInteger(global::java.lang.CharSequence self)
        {
            throw Unsupported("isBigInteger(CharSequence)");
        }

        public static object isBigInteger(string self)
        {
            throw Unsupported("isBigInteger(String)");
        }

        public static object isCase(global::groovy.lang.GString self, object arg1)
        {
            throw Unsupported("isCase(GString, Object)");
        }

        public static object isCase(global::java.lang.CharSequence self, object arg1)
        {
            throw Unsupported("isCase(CharSequence, Object)");
        }

        public static object isCase(global::java.util.regex.Pattern self, object arg1)
        {
            throw Unsupported("isCase(regex.Pattern, Object)");
        }

        public static object isCase(string self, object arg1)
        {
            throw Unsupported("isCase(String, Object)");
        }

        public static object isDouble(global::java.lang.CharSequence self)
        {
            throw Unsupported("isDouble(CharSequence)");
        }

        public static object isDouble(string self)
        {
            throw Unsupported("isDouble(String)");
        }

        public static object isFloat(global::java.lang.CharSequence self)
        {
            throw Unsupported("isFloat(CharSequence)");
        }

        public static object isFloat(string self)
        {
            throw Unsupported("isFloat(String)");
        }

        /// <summary>
        /// Groovy reports whether the trimmed text parses as a Java int, so "42" is true and "4.2"
        /// is false; this stub throws instead of answering.
        /// </summary>
        public static object isInteger(global::java.lang.CharSequence self)
        {
            throw Unsupported("isInteger(CharSequence)");
        }

        public static object isInteger(string self)
        {
            throw Unsupported("isInteger(String)");
        }

        public static object isLong(global::java.lang.CharSequence self)
        {
            throw Unsupported("isLong(CharSequence)");
        }

        public static object isLong(string self)
        {
            throw Unsupported("isLong(String)");
        }

        public static object isNumber(global::java.lang.CharSequence self)
        {
            throw Unsupported("isNumber(CharSequence)");
        }

        public static object isNumber(string self)
        {
            throw Unsupported("isNumber(String)");
        }

        public static object iterator(global::java.util.regex.Matcher self)
        {
            throw Unsupported("iterator(regex.Matcher)");
        }

        /// <summary>
        /// Groovy returns a new StringBuffer holding the sequence followed by the argument's string
        /// form, so "ab" &lt;&lt; 1 gives "ab1"; this stub throws.
        /// </summary>
        public static object leftShift(global::java.lang.CharSequence self, object arg1)
        {
            throw Unsupported("leftShift(CharSequence, Object)");
        }

        public static object leftShift(global::java.lang.StringBuffer self, object arg1)
        {
            throw Unsupported("leftShift(StringBuffer, Object)");
        }

        public static object leftShift(global::java.lang.StringBuilder self, object arg1)
        {
            throw Unsupported("leftShift(StringBuilder, Object)");
        }

        public static object leftShift(string self, object arg1)
        {
            throw Unsupported("leftShift(String, Object)");
        }

        public static object matches(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("matches(CharSequence, regex.Pattern)");
        }

        public static object matches(string self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("matches(String, regex.Pattern)");
        }

        public static object matchesPartially(global::java.util.regex.Matcher self)
        {
            throw Unsupported("matchesPartially(regex.Matcher)");
        }

        public static global::java.lang.CharSequence minus(global::java.lang.CharSequence self, object arg1)
        {
            throw Unsupported("minus(CharSequence, Object)");
        }

        public static object minus(string self, global::java.util.regex.Pattern arg1)
        {
            throw Unsupported("minus(String, regex.Pattern)");
        }

        public static object minus(string self, object arg1)
        {
            throw Unsupported("minus(String, Object)");
        }

        /// <summary>
        /// Groovy repeats the sequence the given number of times, so "ab" times 3 gives "ababab",
        /// and 0 gives an empty result; this stub throws.
        /// </summary>
        public static global::java.lang.CharSequence multiply(global::java.lang.CharSequence self, global::java.lang.Number arg1)
        {
            throw Unsupported("multiply(CharSequence, Number)");
        }

        public static object multiply(string self, global::java.lang.Number arg1)
        {
            throw Unsupported("multiply(String, Number)");
        }

        public static global::java.lang.CharSequence next(global::java.lang.CharSequence self)
        {
            throw Unsupported("next(CharSequence)");
        }

        public static object next(string self)
        {
            throw Unsupported("next(String)");
        }

        public static global::java.lang.CharSequence normalize(global::java.lang.CharSequence self)
        {
            throw Unsupported("normalize(CharSequence)");
        }

        public static object normalize(string self)
        {
            throw Unsupported("normalize(String)");
        }

        /// <summary>
        /// Groovy pads on the left with spaces up to the given width, so "7" at width 3 gives "
        /// 7", and leaves longer text unchanged; this stub throws.
        /// </summary>
        public static global::java.lang.CharSequence padLeft(global::java.lang.CharSequence self, global::java.lang.Number arg1)
        {
            throw Unsupported("padLeft(CharSequence, Number)");
        }

        public static object plus(global::java.lang.StringBuffer self, string arg1)
        {
            throw Unsupported("plus(StringBuffer, String)");
        }

        public static object plus(string self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("plus(String, CharSequence)");
        }

        public static object plus(string self, object arg1)
        {
            throw Unsupported("plus(String, Object)");
        }

        public static global::java.lang.CharSequence previous(global::java.lang.CharSequence self)
        {
            throw Unsupported("previous(CharSequence)");
        }

        public static object previous(string self)
        {
            throw Unsupported("previous(String)");
        }

        public static void putAt(global::java.lang.StringBuffer self, global::groovy.lang.EmptyRange arg1, object arg2)
        {
            throw Unsupported("putAt(StringBuffer, EmptyRange, Object)");
        }

        public static void putAt(global::java.lang.StringBuffer self, global::groovy.lang.IntRange arg1, object arg2)
        {
            throw Unsupported("putAt(StringBuffer, IntRange, Object)");
        }

        public static object readLines(global::java.lang.CharSequence self)
        {
            throw Unsupported("readLines(CharSequence)");
        }

        public static object readLines(string self)
        {
            throw Unsupported("readLines(String)");
        }

        public static global::java.lang.CharSequence replaceAll(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceAll(CharSequence, CharSequence, Closure)");
        }

        public static global::java.lang.CharSequence replaceAll(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("replaceAll(CharSequence, CharSequence, CharSequence)");
        }

        public static object replaceAll(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceAll(CharSequence, regex.Pattern, Closure)");
        }

        public static global::java.lang.CharSequence replaceAll(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("replaceAll(CharSequence, regex.Pattern, CharSequence)");
        }

        public static object replaceAll(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceAll(String, regex.Pattern, Closure)");
        }

        public static object replaceAll(string self, global::java.util.regex.Pattern arg1, string arg2)
        {
            throw Unsupported("replaceAll(String, regex.Pattern, String)");
        }

        public static object replaceAll(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceAll(String, String, Closure)");
        }

        public static object replaceFirst(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceFirst(CharSequence, CharSequence, Closure)");
        }

        public static object replaceFirst(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("replaceFirst(CharSequence, CharSequence, CharSequence)");
        }

        public static object replaceFirst(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceFirst(CharSequence, regex.Pattern, Closure)");
        }

        public static global::java.lang.CharSequence replaceFirst(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("replaceFirst(CharSequence, regex.Pattern, CharSequence)");
        }

        public static object replaceFirst(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceFirst(String, regex.Pattern, Closure)");
        }

        public static object replaceFirst(string self, global::java.util.regex.Pattern arg1, string arg2)
        {
            throw Unsupported("replaceFirst(String, regex.Pattern, String)");
        }

        public static object replaceFirst(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("replaceFirst(String, String, Closure)");
        }

        /// <summary>
        /// Groovy returns the characters in reverse order, so "abc" gives "cba"; this stub throws
        /// instead.
        /// </summary>
        public static global::java.lang.CharSequence reverse(global::java.lang.CharSequence self)
        {
            throw Unsupported("reverse(CharSequence)");
        }

        public static object reverse(string self)
        {
            throw Unsupported("reverse(String)");
        }

        public static void setIndex(global::java.util.regex.Matcher self, int arg1)
        {
            throw Unsupported("setIndex(regex.Matcher, int)");
        }

        /// <summary>
        /// Groovy returns the character count, the same as length(), so "abc" gives 3; this stub
        /// throws instead.
        /// </summary>
        public static object size(global::java.lang.CharSequence self)
        {
            throw Unsupported("size(CharSequence)");
        }

        public static object size(global::java.lang.StringBuffer self)
        {
            throw Unsupported("size(StringBuffer)");
        }

        public static object size(global::java.util.regex.Matcher self)
        {
            throw Unsupported("size(regex.Matcher)");
        }

        public static object size(string self)
        {
            throw Unsupported("size(String)");
        }

        public static object split(global::groovy.lang.GString self)
        {
            throw Unsupported("split(GString)");
        }

        public static object split(global::java.lang.CharSequence self)
        {
            throw Unsupported("split(CharSequence)");
        }

        public static object split(string self)
        {
            throw Unsupported("split(String)");
        }

        public static object splitEachLine(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(CharSequence, CharSequence, Closure)");
        }

        public static object splitEachLine(global::java.lang.CharSequence self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(CharSequence, regex.Pattern, Closure)");
        }

        public static object splitEachLine(string self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(String, regex.Pattern, Closure)");
        }

        public static object splitEachLine(string self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(String, String, Closure)");
        }

        public static global::java.lang.CharSequence stripIndent(global::java.lang.CharSequence self)
        {
            throw Unsupported("stripIndent(CharSequence)");
        }

        public static global::java.lang.CharSequence stripIndent(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("stripIndent(CharSequence, int)");
        }

        public static object stripIndent(string self)
        {
            throw Unsupported("stripIndent(String)");
        }

        public static object stripIndent(string self, int arg1)
        {
            throw Unsupported("stripIndent(String, int)");
        }

        public static global::java.lang.CharSequence stripMargin(global::java.lang.CharSequence self)
        {
            throw Unsupported("stripMargin(CharSequence)");
        }

        public static global::java.lang.CharSequence stripMargin(global::java.lang.CharSequence self, char arg1)
        {
            throw Unsupported("stripMargin(CharSequence, char)");
        }

        public static object stripMargin(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("stripMargin(CharSequence, CharSequence)");
        }

        public static object stripMargin(string self)
        {
            throw Unsupported("stripMargin(String)");
        }

        public static object stripMargin(string self, char arg1)
        {
            throw Unsupported("stripMargin(String, char)");
        }

        public static object stripMargin(string self, string arg1)
        {
            throw Unsupported("stripMargin(String, String)");
        }

        /// <summary>
        /// Groovy returns the first n characters, so "hello" with 2 gives "he", and the whole
        /// sequence when n exceeds its length; this stub throws.
        /// </summary>
        public static global::java.lang.CharSequence take(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("take(CharSequence, int)");
        }

        public static global::java.lang.CharSequence takeWhile(global::java.lang.CharSequence self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("takeWhile(CharSequence, Closure)");
        }

        public static object toBigDecimal(global::java.lang.CharSequence self)
        {
            throw Unsupported("toBigDecimal(CharSequence)");
        }

        public static object toBigDecimal(string self)
        {
            throw Unsupported("toBigDecimal(String)");
        }

        public static object toBigInteger(global::java.lang.CharSequence self)
        {
            throw Unsupported("toBigInteger(CharSequence)");
        }

        public static object toBigInteger(string self)
        {
            throw Unsupported("toBigInteger(String)");
        }

        /// <summary>
        /// Groovy trims the text and returns true only for "true", "y" or "1", ignoring case, so "
        /// Y " is true and "yes" is false; this stub throws.
        /// </summary>
        public static object toBoolean(string self)
        {
            throw Unsupported("toBoolean(String)");
        }

        public static object toCharacter(string self)
        {
            throw Unsupported("toCharacter(String)");
        }

        public static object toDouble(global::java.lang.CharSequence self)
        {
            throw Unsupported("toDouble(CharSequence)");
        }

        public static object toDouble(string self)
        {
            throw Unsupported("toDouble(String)");
        }

        public static object toFloat(global::java.lang.CharSequence self)
        {
            throw Unsupported("toFloat(CharSequence)");
        }

        public static object toFloat(string self)
        {
            throw Unsupported("toFloat(String)");
        }

        /// <summary>
        /// Groovy trims the text and parses it as a Java Integer, throwing NumberFormatException on
        /// text such as "4.2"; this stub throws NotSupportedException for every input.
        /// </summary>
        public static object toInteger(global::java.lang.CharSequence self)
        {
            throw Unsupported("toInteger(CharSequence)");
        }

        public static object toInteger(string self)
        {
            throw Unsupported("toInteger(String)");
        }

        public static object toList(global::java.lang.CharSequence self)
        {
            throw Unsupported("toList(CharSequence)");
        }

        public static object toList(string self)
        {
            throw Unsupported("toList(String)");
        }

        public static object toLong(global::java.lang.CharSequence self)
        {
            throw Unsupported("toLong(CharSequence)");
        }

        public static object toLong(string self)
        {
            throw Unsupported("toLong(String)");
        }

        public static object toSet(global::java.lang.CharSequence self)
        {
            throw Unsupported("toSet(CharSequence)");
        }

        public static object toSet(string self)
        {
            throw Unsupported("toSet(String)");
        }

        public static object toShort(global::java.lang.CharSequence self)
        {
            throw Unsupported("toShort(CharSequence)");
        }

        public static object toShort(string self)
        {
            throw Unsupported("toShort(String)");
        }

        /// <summary>
        /// Groovy splits on whitespace and drops empty tokens, so "a  b" gives the list [a, b];
        /// this stub throws instead of returning a list.
        /// </summary>
        public static object tokenize(global::java.lang.CharSequence self)
        {
            throw Unsupported("tokenize(CharSequence)");
        }

        public static object tokenize(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1)
        {
            throw Unsupported("tokenize(CharSequence, CharSequence)");
        }

        public static object tokenize(global::java.lang.CharSequence self, global::java.lang.Character arg1)
        {
            throw Unsupported("tokenize(CharSequence, Character)");
        }

        public static object tokenize(string self)
        {
            throw Unsupported("tokenize(String)");
        }

        public static object tokenize(string self, global::java.lang.Character arg1)
        {
            throw Unsupported("tokenize(String, Character)");
        }

        public static object tokenize(string self, string arg1)
        {
            throw Unsupported("tokenize(String, String)");
        }

        public static global::java.lang.CharSequence tr(global::java.lang.CharSequence self, global::java.lang.CharSequence arg1, global::java.lang.CharSequence arg2)
        {
            throw Unsupported("tr(CharSequence, CharSequence, CharSequence)");
        }

        /// <summary>
        /// Groovy maps each character of the second argument to the character at the same position
        /// in the third, so "hello" with "lo" and "01" gives "he001"; this stub throws.
        /// </summary>
        public static object tr(string self, string arg1, string arg2)
        {
            throw Unsupported("tr(String, String, String)");
        }

        public static global::java.lang.CharSequence unexpand(global::java.lang.CharSequence self)
        {
            throw Unsupported("unexpand(CharSequence)");
        }

        public static global::java.lang.CharSequence unexpand(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("unexpand(CharSequence, int)");
        }

        public static object unexpand(string self)
        {
            throw Unsupported("unexpand(String)");
        }

        public static object unexpand(string self, int arg1)
        {
            throw Unsupported("unexpand(String, int)");
        }

        public static global::java.lang.CharSequence unexpandLine(global::java.lang.CharSequence self, int arg1)
        {
            throw Unsupported("unexpandLine(CharSequence, int)");
        }

        public static object unexpandLine(string self, int arg1)
        {
            throw Unsupported("unexpandLine(String, int)");
        }
    }
}
