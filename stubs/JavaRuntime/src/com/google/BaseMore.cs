// Stand-in for more of Guava's com.google.common.base: Joiner, Splitter, CharMatcher, Predicate, Function,
// Strings and Throwables.
using java.lang;
using java.util;

namespace com.google.common.@base
{
    public interface Predicate
    {
        bool apply(object input);

        bool equals(object o);
    }

    public interface Function
    {
    }

    public static class Strings
    {
        public static bool isNullOrEmpty(string s)
        {
            return s == null || s.Length == 0;
        }
    }

    public static class Throwables
    {
        /// <summary>The throwable and its causes, outermost first.</summary>
        public static List getCausalChain(System.Exception throwable)
        {
            // Gives a modifiable ArrayList; Guava's getCausalChain returns an unmodifiable list.
            var chain = new ArrayList();
            for (System.Exception t = throwable; t != null; t = t.InnerException)
                chain.add(t);
            return chain;
        }

        /// <summary>The throwable's text and stack trace, with its causes (the .NET form of the trace).</summary>
        public static string getStackTraceAsString(System.Exception throwable)
        {
            return throwable.ToString();
        }
    }

    /// <summary>Joins parts with a separator; a null part fails unless useForNull was asked for.</summary>
    public class Joiner : java.lang.Object
    {
        private readonly string separator;

        private readonly string nullText;

        private Joiner(string separator, string nullText = null)
        {
            this.separator = separator;
            this.nullText = nullText;
        }

        public static Joiner on(string separator)
        {
            return new Joiner(separator);
        }

        public static Joiner on(char separator)
        {
            return new Joiner(separator.ToString());
        }

        /// <summary>A joiner that writes nullText for each null part.</summary>
        public virtual Joiner useForNull(string nullText)
        {
            return new Joiner(separator, nullText);
        }

        public virtual string join(Iterable parts)
        {
            return join(parts.iterator());
        }

        public virtual string join(Iterator parts)
        {
            var sb = new System.Text.StringBuilder();
            bool first = true;
            while (parts.hasNext())
            {
                object part = parts.next() ?? nullText;
                if (part == null)
                    throw new NullPointerException();
                if (!first)
                    sb.Append(separator);
                sb.Append(String.valueOf(part));
                first = false;
            }
            return sb.ToString();
        }

        public virtual string join(object[] parts)
        {
            return join(Arrays.asList(parts));
        }

        public virtual string join(object first, object second, params object[] rest)
        {
            var all = new System.Collections.Generic.List<object> { first, second };
            all.AddRange(rest);
            return join(all.ToArray());
        }
    }

    /// <summary>Splits text on a literal separator or a regular expression pattern.</summary>
    public class Splitter : java.lang.Object
    {
        private readonly System.Func<string, string[]> splitter;

        private readonly bool omitEmpty;

        private readonly bool trim;

        private Splitter(System.Func<string, string[]> splitter, bool omitEmpty, bool trim)
        {
            this.splitter = splitter;
            this.omitEmpty = omitEmpty;
            this.trim = trim;
        }

        public static Splitter on(string separator)
        {
            if (separator.Length == 0)
                throw new IllegalArgumentException("The separator may not be the empty string.");
            return new Splitter(s => s.Split(new[] { separator }, System.StringSplitOptions.None), false, false);
        }

        public static Splitter on(java.util.regex.Pattern separatorPattern)
        {
            // A pattern that can match the empty string is accepted here, unlike Guava, which
            // throws IllegalArgumentException for it.
            return new Splitter(s => separatorPattern.regex.Split(s), false, false);
        }

        public virtual Splitter omitEmptyStrings()
        {
            return new Splitter(splitter, true, trim);
        }

        public virtual Iterable split(CharSequence sequence)
        {
            return splitToList(sequence);
        }

        public virtual List splitToList(CharSequence sequence)
        {
            var result = new ArrayList();
            foreach (string part in splitter(sequence.toString()))
            {
                string p = trim ? part.Trim() : part;
                if (omitEmpty && p.Length == 0)
                    continue;
                result.add(p);
            }
            return result;
        }
    }

    /// <summary>A set of characters: ASCII, Java letters or digits, and their combinations.</summary>
    public abstract class CharMatcher : java.lang.Object
    {
        public static readonly CharMatcher ASCII = new Simple(c => c <= '\u007f');

        public static readonly CharMatcher JAVA_LETTER_OR_DIGIT = new Simple(char.IsLetterOrDigit);

        public abstract bool matches(char c);

        public virtual CharMatcher and(CharMatcher other)
        {
            return new Simple(c => matches(c) && other.matches(c));
        }

        public virtual CharMatcher negate()
        {
            return new Simple(c => !matches(c));
        }

        /// <summary>Matching characters at both ends removed and each inner run replaced by one replacement character.</summary>
        public virtual string trimAndCollapseFrom(CharSequence sequence, char replacement)
        {
            string s = sequence.toString();
            int start = 0, end = s.Length;
            while (start < end && matches(s[start]))
                start++;
            while (end > start && matches(s[end - 1]))
                end--;
            return collapseFrom(s.Substring(start, end - start), replacement);
        }

        /// <summary>Each run of matching characters replaced by one replacement character.</summary>
        public virtual string collapseFrom(CharSequence sequence, char replacement)
        {
            var sb = new System.Text.StringBuilder();
            bool inRun = false;
            foreach (char c in sequence.toString())
            {
                if (matches(c))
                {
                    if (!inRun)
                        sb.Append(replacement);
                    inRun = true;
                }
                else
                {
                    sb.Append(c);
                    inRun = false;
                }
            }
            return sb.ToString();
        }

        private sealed class Simple : CharMatcher
        {
            private readonly System.Func<char, bool> test;

            internal Simple(System.Func<char, bool> test)
            {
                this.test = test;
            }

            public override bool matches(char c)
            {
                return test(c);
            }
        }
    }
}
