// Stand-in for java.util.regex.Pattern and Matcher on System.Text.RegularExpressions (Java's and .NET's syntax
// agree for the patterns the converted code uses; matches() is anchored at both ends as in Java).
using System.Text;
using System.Text.RegularExpressions;

namespace java.util.regex
{
    public sealed class Pattern : java.lang.Object
    {
        private readonly string source;

        internal readonly Regex regex;

        internal readonly Regex anchored;

        private static readonly System.Collections.Generic.Dictionary<string, string> posixClasses = new System.Collections.Generic.Dictionary<string, string>
        {
            { "Lower", "a-z" }, { "Upper", "A-Z" }, { "ASCII", "\\x00-\\x7F" }, { "Alpha", "a-zA-Z" }, { "Digit", "0-9" },
            { "Alnum", "a-zA-Z0-9" }, { "Punct", "!-/:-@\\[-`{-~" }, { "Graph", "!-~" }, { "Print", " -~" }, { "Blank", " \\t" },
            { "Cntrl", "\\x00-\\x1F\\x7F" }, { "XDigit", "0-9a-fA-F" }, { "Space", " \\t\\n\\x0B\\f\\r" },
            { "javaUpperCase", "\\p{Lu}" }, { "javaLowerCase", "\\p{Ll}" }, { "javaLetter", "\\p{L}" }, { "javaDigit", "\\p{Nd}" },
            { "javaLetterOrDigit", "\\p{L}\\p{Nd}" }, { "javaWhitespace", "\\s" }, { "javaAlphabetic", "\\p{L}" },
        };

        /// <summary>Java's regex syntax in .NET's: \Q...\E quoting and the POSIX classes \p{Alnum} etc.</summary>
        internal static string toDotNet(string javaRegex)
        {
            var sb = new StringBuilder();
            int depth = 0;
            for (int i = 0; i < javaRegex.Length; i++)
            {
                char c = javaRegex[i];
                if (c == '\\' && i + 1 < javaRegex.Length)
                {
                    char n = javaRegex[i + 1];
                    if (n == 'Q')
                    {
                        int end = javaRegex.IndexOf("\\E", i + 2, System.StringComparison.Ordinal);
                        string literal = end < 0 ? javaRegex.Substring(i + 2) : javaRegex.Substring(i + 2, end - i - 2);
                        sb.Append(Regex.Escape(literal));
                        i = end < 0 ? javaRegex.Length : end + 1;
                        continue;
                    }
                    if ((n == 'p' || n == 'P') && i + 2 < javaRegex.Length && javaRegex[i + 2] == '{')
                    {
                        int close = javaRegex.IndexOf('}', i + 3);
                        string name = close < 0 ? null : javaRegex.Substring(i + 3, close - i - 3);
                        if (name != null && name.StartsWith("Is"))
                            name = name.Substring(2);
                        if (name != null && posixClasses.TryGetValue(name, out string set))
                        {
                            bool negate = n == 'P';
                            if (depth > 0 && !negate)
                                sb.Append(set);
                            else
                                sb.Append(negate ? "[^" : "[").Append(set).Append(']');
                            i = close;
                            continue;
                        }
                    }
                    sb.Append(c).Append(n);
                    i++;
                    continue;
                }
                if (c == '[')
                    depth++;
                else if (c == ']' && depth > 0)
                    depth--;
                sb.Append(c);
            }
            return sb.ToString();
        }

        private Pattern(string source)
        {
            this.source = source;
            try
            {
                string dotnet = toDotNet(source);
                regex = new Regex(dotnet, RegexOptions.CultureInvariant);
                anchored = new Regex(@"\A(?:" + dotnet + @")\z", RegexOptions.CultureInvariant);
            }
            catch (System.ArgumentException e)
            {
                throw new PatternSyntaxException(e.Message, source);
            }
        }

        public static Pattern compile(string regex)
        {
            return new Pattern(regex);
        }

        /// <summary>A pattern matching the text literally, as \Q...\E.</summary>
        public static string quote(string s)
        {
            int slashE = s.IndexOf("\\E", System.StringComparison.Ordinal);
            if (slashE < 0)
                return "\\Q" + s + "\\E";
            var sb = new StringBuilder("\\Q");
            int current = 0;
            while ((slashE = s.IndexOf("\\E", current, System.StringComparison.Ordinal)) >= 0)
            {
                sb.Append(s, current, slashE - current).Append("\\E\\\\E\\Q");
                current = slashE + 2;
            }
            return sb.Append(s, current, s.Length - current).Append("\\E").ToString();
        }

        public Matcher matcher(java.lang.CharSequence input)
        {
            return new Matcher(this, input.toString());
        }

        public override string toString()
        {
            return source;
        }
    }

    public sealed class Matcher : java.lang.Object
    {
        private readonly Pattern pattern;

        private readonly string input;

        private Match match;

        internal Matcher(Pattern pattern, string input)
        {
            this.pattern = pattern;
            this.input = input;
        }

        /// <summary>Whether the whole input matches the pattern.</summary>
        public bool matches()
        {
            Match m = pattern.anchored.Match(input);
            match = m.Success ? m : null;
            return m.Success;
        }

        private int searchFrom;

        /// <summary>The next match after the previous one.</summary>
        public bool find()
        {
            if (searchFrom > input.Length)
            {
                match = null;
                return false;
            }
            Match m = pattern.regex.Match(input, searchFrom);
            match = m.Success ? m : null;
            if (m.Success)
                searchFrom = m.Length == 0 ? m.Index + 1 : m.Index + m.Length;
            return m.Success;
        }

        public MatchResult toMatchResult()
        {
            if (match == null)
                throw new java.lang.IllegalStateException("No match available");
            return new Result(match);
        }

        private sealed class Result : java.lang.Object, MatchResult
        {
            private readonly Match m;

            internal Result(Match m)
            {
                this.m = m;
            }

            public int start() { return m.Index; }
        }

        public int groupCount()
        {
            return pattern.regex.GetGroupNumbers().Length - 1;
        }

        public string group(int group)
        {
            if (match == null)
                throw new java.lang.IllegalStateException("No match found");
            if (group < 0 || group > groupCount())
                throw new java.lang.IndexOutOfBoundsException("No group " + group);
            Group g = match.Groups[group];
            return g.Success ? g.Value : null;
        }

        /// <summary>Replaces every match; $n names a group and a backslash quotes the next character, as in Java.</summary>
        public string replaceAll(string replacement)
        {
            string dotnet = toDotNetReplacement(replacement);
            return pattern.regex.Replace(input, dotnet);
        }

        private static string toDotNetReplacement(string replacement)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < replacement.Length; i++)
            {
                char c = replacement[i];
                if (c == '\\')
                {
                    i++;
                    if (i >= replacement.Length)
                        throw new java.lang.IllegalArgumentException("character to be escaped is missing");
                    sb.Append(replacement[i] == '$' ? "$$" : replacement[i].ToString());
                }
                else if (c == '$')
                {
                    // Only a trailing $ is rejected here; a $ before any other character goes to
                    // .NET, which keeps an unknown substitution such as $x, or a group number the
                    // pattern lacks, as literal text, where Java throws for both.
                    if (i + 1 >= replacement.Length)
                        throw new java.lang.IllegalArgumentException("Illegal group reference: group index is missing");
                    sb.Append('$');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// Declares only start(), unlike Java's MatchResult, which also has end(), group() and
    /// groupCount() with their per-group forms.
    /// </summary>
    public interface MatchResult
    {
        int start();
    }

    public class PatternSyntaxException : java.lang.IllegalArgumentException
    {
        /// <summary>
        /// The message always says index 0 and has no caret line, where Java's
        /// PatternSyntaxException gives the index of the error and marks it with a caret under the
        /// pattern.
        /// </summary>
        public PatternSyntaxException(string desc, string regex)
            : base(desc + " near index 0" + System.Environment.NewLine + regex)
        {
        }
    }
}
