// Stand-in for IKVM's java.lang.String helpers: Java strings are .NET strings, and Java's String methods are
// the static instancehelper_* / newhelper methods below, with Java's semantics (hash code, case mapping...).
using System.Text;

namespace java.lang
{
    public sealed class String
    {
        private String()
        {
        }

        public static int instancehelper_length(string s)
        {
            return s.Length;
        }

        public static char instancehelper_charAt(string s, int index)
        {
            if (index < 0 || index >= s.Length)
                throw new StringIndexOutOfBoundsException(index);
            return s[index];
        }

        public static bool instancehelper_equals(string s, object other)
        {
            return other is string o && string.Equals(s, o, global::System.StringComparison.Ordinal);
        }

        /// <summary>Java's String.hashCode: s[0]*31^(n-1) + ... + s[n-1].</summary>
        public static int instancehelper_hashCode(string s)
        {
            int h = 0;
            foreach (char c in s)
                h = unchecked(31 * h + c);
            return h;
        }

        public static string instancehelper_substring(string s, int beginIndex)
        {
            return instancehelper_substring(s, beginIndex, s.Length);
        }

        public static string instancehelper_substring(string s, int beginIndex, int endIndex)
        {
            if (beginIndex < 0 || endIndex > s.Length || beginIndex > endIndex)
                throw new StringIndexOutOfBoundsException("begin " + beginIndex + ", end " + endIndex + ", length " + s.Length);
            return s.Substring(beginIndex, endIndex - beginIndex);
        }

        public static string instancehelper_toUpperCase(string s, java.util.Locale locale)
        {
            // .NET's ToUpper maps one char at a time, so "ß" stays "ß" in this stub, while Java's
            // toUpperCase turns it into "SS" and can make the string longer.
            return s.ToUpper(locale.toCultureInfo());
        }

        public static string instancehelper_toUpperCase(string s)
        {
            return s.ToUpper(java.util.Locale.getDefault().toCultureInfo());
        }

        public static string instancehelper_toLowerCase(string s, java.util.Locale locale)
        {
            return s.ToLower(locale.toCultureInfo());
        }

        public static byte[] instancehelper_getBytes(string s, java.nio.charset.Charset charset)
        {
            return charset.encoding().GetBytes(s);
        }

        public static string newhelper(byte[] bytes, java.nio.charset.Charset charset)
        {
            return charset.encoding().GetString(bytes);
        }

        public static string newhelper(byte[] bytes, int offset, int length, java.nio.charset.Charset charset)
        {
            if (offset < 0 || length < 0 || offset > bytes.Length - length)
                throw new StringIndexOutOfBoundsException("offset " + offset + ", count " + length + ", length " + bytes.Length);
            return charset.encoding().GetString(bytes, offset, length);
        }

        public static readonly java.util.Comparator CASE_INSENSITIVE_ORDER = new CaseInsensitiveComparator();

        private sealed class CaseInsensitiveComparator : Object, java.util.Comparator
        {
            public int compare(object o1, object o2)
            {
                string a = (string)o1, b = (string)o2;
                int n = global::System.Math.Min(a.Length, b.Length);
                for (int i = 0; i < n; i++)
                {
                    char c1 = a[i], c2 = b[i];
                    if (c1 != c2)
                    {
                        c1 = char.ToLowerInvariant(char.ToUpperInvariant(c1));
                        c2 = char.ToLowerInvariant(char.ToUpperInvariant(c2));
                        if (c1 != c2)
                            return c1 - c2;
                    }
                }
                return a.Length - b.Length;
            }
        }

        public static bool instancehelper_isEmpty(string s)
        {
            return s.Length == 0;
        }

        /// <summary>Java's trim: strips leading and trailing characters up to U+0020.</summary>
        public static string instancehelper_trim(string s)
        {
            int start = 0, end = s.Length;
            while (start < end && s[start] <= ' ')
                start++;
            while (end > start && s[end - 1] <= ' ')
                end--;
            return s.Substring(start, end - start);
        }

        public static bool instancehelper_contains(string s, CharSequence sequence)
        {
            return s.IndexOf(sequence.toString(), global::System.StringComparison.Ordinal) >= 0;
        }

        public static bool instancehelper_startsWith(string s, string prefix)
        {
            return s.StartsWith(prefix, global::System.StringComparison.Ordinal);
        }

        public static bool instancehelper_endsWith(string s, string suffix)
        {
            return s.EndsWith(suffix, global::System.StringComparison.Ordinal);
        }

        public static string instancehelper_replace(string s, string target, string replacement)
        {
            // An empty target returns the string unchanged here. Java instead puts the replacement
            // before every char and at the end, so "ab".replace("", "-") is "-a-b-". A null
            // replacement also deletes each target here, where Java throws NullPointerException.
            return target.Length == 0 ? s : s.Replace(target, replacement);
        }

        public static string instancehelper_replace(string s, CharSequence target, CharSequence replacement)
        {
            return instancehelper_replace(s, target.toString(), replacement.toString());
        }

        public static string instancehelper_replace(string s, char oldChar, char newChar)
        {
            return s.Replace(oldChar, newChar);
        }

        public static string instancehelper_replaceAll(string s, string regex, string replacement)
        {
            return java.util.regex.Pattern.compile(regex).matcher(CharSequence.Cast(s)).replaceAll(replacement);
        }

        public static bool instancehelper_matches(string s, string regex)
        {
            return java.util.regex.Pattern.compile(regex).matcher(CharSequence.Cast(s)).matches();
        }

        /// <summary>Java's split: trailing empty strings are removed; a leading empty string from a zero-width match at 0 is not produced.</summary>
        public static string[] instancehelper_split(string s, string regex)
        {
            return instancehelper_split(s, regex, 0);
        }

        public static string[] instancehelper_split(string s, string regex, int limit)
        {
            if (s.Length == 0)
                return new[] { "" };
            var parts = new global::System.Collections.Generic.List<string>();
            global::System.Text.RegularExpressions.Regex re = java.util.regex.Pattern.compile(regex).regex;
            int index = 0;
            foreach (global::System.Text.RegularExpressions.Match m in re.Matches(s))
            {
                if (limit > 0 && parts.Count == limit - 1)
                    break;
                if (m.Length == 0 && m.Index == 0)
                    continue;
                // A zero-width match at the end stops the loop. So with a negative limit,
                // "abc".split("", -1) gives a, b, c here, while Java adds a fourth, empty element
                // after "c".
                if (m.Length == 0 && m.Index >= s.Length)
                    break;
                parts.Add(s.Substring(index, m.Index - index));
                index = m.Index + m.Length;
            }
            parts.Add(s.Substring(index));
            if (limit == 0)
            {
                int n = parts.Count;
                while (n > 0 && parts[n - 1].Length == 0)
                    n--;
                parts.RemoveRange(n, parts.Count - n);
            }
            return parts.ToArray();
        }

        public static string instancehelper_intern(string s)
        {
            return string.Intern(s);
        }

        public static int instancehelper_compareTo(string s, string other)
        {
            // .NET's CompareOrdinal promises only the sign of its result. Java's compareTo returns
            // the exact difference of the first unequal chars, or of the lengths when one string
            // is a prefix of the other.
            return string.CompareOrdinal(s, other);
        }

        public static char[] instancehelper_toCharArray(string s)
        {
            return s.ToCharArray();
        }

        public static int instancehelper_indexOf(string s, string str)
        {
            return s.IndexOf(str, global::System.StringComparison.Ordinal);
        }

        public static int instancehelper_indexOf(string s, int ch, int fromIndex)
        {
            // The int is cut to a single char here and in lastIndexOf, so a code point above
            // U+FFFF is not matched as its surrogate pair, as Java's indexOf and lastIndexOf would
            // match it.
            return fromIndex >= s.Length ? -1 : s.IndexOf((char)ch, global::System.Math.Max(0, fromIndex));
        }

        public static int instancehelper_lastIndexOf(string s, int ch)
        {
            return s.LastIndexOf((char)ch);
        }

        public static bool instancehelper_equalsIgnoreCase(string s, string other)
        {
            return other != null && CASE_INSENSITIVE_ORDER.compare(s, other) == 0;
        }

        public static string valueOf(int i)
        {
            return Integer.toString(i);
        }

        public static string valueOf(object obj)
        {
            return obj == null ? "null" : Object.instancehelper_toString(obj);
        }

        public static string format(string format, params object[] args)
        {
            return java.util.Formatter.format(java.util.Locale.getDefault(), format, args);
        }

        public static string format(java.util.Locale locale, string format, params object[] args)
        {
            return java.util.Formatter.format(locale, format, args);
        }
    }
}
