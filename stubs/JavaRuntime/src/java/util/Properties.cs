// Stand-in for java.util.Properties (a string map loaded from the .properties text format) and the
// java.lang.Cloneable ghost interface.
namespace java.util
{
    public class Properties : HashMap
    {
        public Properties()
        {
        }

        public virtual string getProperty(string key)
        {
            return get(key) as string;
        }

        public virtual string getProperty(string key, string defaultValue)
        {
            return getProperty(key) ?? defaultValue;
        }

        /// <summary>Writes the properties in the .properties format (ISO-8859-1, escapes as Java writes them), comments first.</summary>
        public virtual void store(java.io.OutputStream @out, string comments)
        {
            var sb = new System.Text.StringBuilder();
            if (comments != null)
                sb.Append('#').Append(comments).Append('\n');
            sb.Append('#').Append(System.DateTime.Now.ToString("ddd MMM dd HH:mm:ss 'UTC' yyyy", System.Globalization.CultureInfo.InvariantCulture)).Append('\n');
            Iterator it = keySet().iterator();
            while (it.hasNext())
            {
                object k = it.next();
                // A key or value that is not a string is written as an empty string here; Java's
                // store throws ClassCastException for it.
                sb.Append(storeEscape(k as string ?? "", true)).Append('=').Append(storeEscape(get(k) as string ?? "", false)).Append('\n');
            }
            byte[] bytes = System.Text.Encoding.GetEncoding(28591).GetBytes(sb.ToString());
            @out.write(bytes, 0, bytes.Length);
            @out.flush();
        }

        private static string storeEscape(string s, bool isKey)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                switch (c)
                {
                    case '\\': sb.Append("\\\\"); break;
                    case '\t': sb.Append("\\t"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\f': sb.Append("\\f"); break;
                    case '=': case ':': case '#': case '!': sb.Append('\\').Append(c); break;
                    case ' ':
                        if (isKey || i == 0) sb.Append('\\');
                        sb.Append(' ');
                        break;
                    default:
                        if (c < 0x20 || c > 0x7e) sb.Append("\\u").Append(((int)c).ToString("X4"));
                        else sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        public virtual object setProperty(string key, string value)
        {
            return put(key, value);
        }

        /// <summary>
        /// This returns a modifiable TreeSet sorted by key, where Java returns an unmodifiable set.
        /// </summary>
        public virtual Set stringPropertyNames()
        {
            var names = new TreeSet();
            Iterator it = keySet().iterator();
            while (it.hasNext())
            {
                if (it.next() is string s && get(s) is string)
                    names.add(s);
            }
            return names;
        }

        /// <summary>
        /// Reads key/value lines in ISO-8859-1: '#' and '!' start comments, '=' or ':' or whitespace separate,
        /// a trailing backslash continues the line, and \t \n \r \f \uXXXX escapes are decoded.
        /// </summary>
        public virtual void load(java.io.InputStream inStream)
        {
            byte[] bytes = com.google.common.io.ByteStreams.toByteArray(inStream);
            loadText(System.Text.Encoding.GetEncoding(28591).GetString(bytes));
        }

        /// <summary>The same lines read as characters.</summary>
        public virtual void load(java.io.Reader reader)
        {
            var text = new System.Text.StringBuilder();
            char[] buffer = new char[4096];
            for (int n; (n = reader.read(buffer, 0, buffer.Length)) > 0;)
                text.Append(buffer, 0, n);
            loadText(text.ToString());
        }

        private void loadText(string text)
        {
            string[] lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimStart(' ', '\t', '\f');
                if (line.Length == 0 || line[0] == '#' || line[0] == '!')
                    continue;
                while (endsWithContinuation(line) && i + 1 < lines.Length)
                    line = line.Substring(0, line.Length - 1) + lines[++i].TrimStart(' ', '\t', '\f');
                int sep = 0;
                while (sep < line.Length && line[sep] != '=' && line[sep] != ':' && line[sep] != ' ' && line[sep] != '\t')
                {
                    if (line[sep] == '\\')
                        sep++;
                    sep++;
                }
                string key = line.Substring(0, System.Math.Min(sep, line.Length));
                string rest = sep < line.Length ? line.Substring(sep).TrimStart(' ', '\t') : "";
                if (rest.Length > 0 && (rest[0] == '=' || rest[0] == ':'))
                    rest = rest.Substring(1).TrimStart(' ', '\t');
                put(unescape(key), unescape(rest));
            }
        }

        private static bool endsWithContinuation(string line)
        {
            int n = 0;
            for (int i = line.Length - 1; i >= 0 && line[i] == '\\'; i--)
                n++;
            return n % 2 == 1;
        }

        private static string unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c != '\\' || i + 1 >= s.Length)
                {
                    sb.Append(c);
                    continue;
                }
                c = s[++i];
                switch (c)
                {
                    case 't': sb.Append('\t'); break;
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        sb.Append((char)System.Convert.ToInt32(s.Substring(i + 1, 4), 16));
                        i += 4;
                        break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
    }
}

namespace java.lang
{
    /// <summary>IKVM's java.lang.Cloneable ghost interface; classes implement __Interface.</summary>
    public struct Cloneable
    {
        public interface __Interface
        {
        }
    }
}
