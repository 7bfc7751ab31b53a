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
            return s.ToUpper(locale.toCultureInfo());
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
