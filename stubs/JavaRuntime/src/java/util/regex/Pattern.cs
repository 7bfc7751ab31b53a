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

        private Pattern(string source)
        {
            this.source = source;
            try
            {
                regex = new Regex(source, RegexOptions.CultureInvariant);
                anchored = new Regex(@"\A(?:" + source + @")\z", RegexOptions.CultureInvariant);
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

    public class PatternSyntaxException : java.lang.IllegalArgumentException
    {
        public PatternSyntaxException(string desc, string regex)
            : base(desc + " near index 0" + System.Environment.NewLine + regex)
        {
        }
    }
}
