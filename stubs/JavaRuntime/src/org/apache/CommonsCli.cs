// Stand-in for Apache Commons CLI (org.apache.commons.cli): options built with OptionBuilder, a POSIX-style
// parser (-h, --long, --long value, --long=value), the parsed command line and the help printer.
using java.lang;

namespace org.apache.commons.cli
{
    public class ParseException : java.lang.Exception
    {
        public ParseException(string message) : base(message) { }
    }

    public class MissingOptionException : ParseException
    {
        public MissingOptionException(string message) : base(message) { }
    }

    public class UnrecognizedOptionException : ParseException
    {
        public UnrecognizedOptionException(string message) : base(message) { }
    }

    public class MissingArgumentException : ParseException
    {
        public MissingArgumentException(string message) : base(message) { }
    }

    public class Option : java.lang.Object
    {
        internal string opt;

        internal string longOpt;

        internal string description;

        internal bool hasArgument;

        internal bool required;

        internal string key => opt ?? longOpt;
    }

    public class Options : java.lang.Object
    {
        internal readonly System.Collections.Generic.List<Option> options = new System.Collections.Generic.List<Option>();

        public Options()
        {
        }

        public virtual Options addOption(Option opt)
        {
            options.Add(opt);
            return this;
        }

        internal Option find(string name)
        {
            return options.Find(o => o.opt == name || o.longOpt == name);
        }
    }

    /// <summary>Commons CLI's static builder: settings collect until create() makes the option and resets them.</summary>
    public static class OptionBuilder
    {
        private static string longOpt;

        private static string description;

        private static bool hasArgument;

        private static bool required;

        /// <summary>
        /// Each of these setters returns nothing in this stub, so calls cannot be chained; in
        /// Commons CLI each returns the OptionBuilder instance so that calls can be chained.
        /// </summary>
        public static void withLongOpt(string newLongopt) { longOpt = newLongopt; }

        public static void withDescription(string newDescription) { description = newDescription; }

        public static void hasArg() { hasArgument = true; }

        public static void isRequired() { required = true; }

        /// <summary>
        /// The type is dropped in this stub; Commons CLI stores it on the option it builds.
        /// </summary>
        public static void withType(java.lang.Class newType) { }

        public static Option create()
        {
            if (longOpt == null)
                throw new IllegalArgumentException("must specify longopt");
            return build(null);
        }

        public static Option create(char opt)
        {
            return build(opt.ToString());
        }

        private static Option build(string opt)
        {
            var option = new Option { opt = opt, longOpt = longOpt, description = description, hasArgument = hasArgument, required = required };
            longOpt = null;
            description = null;
            hasArgument = false;
            required = false;
            return option;
        }
    }

    public class CommandLine : java.lang.Object
    {
        internal readonly System.Collections.Generic.Dictionary<Option, string> values = new System.Collections.Generic.Dictionary<Option, string>();

        internal readonly java.util.ArrayList args = new java.util.ArrayList();

        internal Options options;

        public virtual bool hasOption(string opt)
        {
            // Names are matched exactly here and in getOptionValue, so "--help" finds nothing;
            // Commons CLI strips leading hyphens before it looks up the option.
            Option o = options.find(opt);
            return o != null && values.ContainsKey(o);
        }

        public virtual string getOptionValue(string opt)
        {
            Option o = options.find(opt);
            return o != null && values.TryGetValue(o, out string v) ? v : null;
        }

        public virtual string[] getArgs()
        {
            var result = new string[args.size()];
            for (int i = 0; i < result.Length; i++)
                result[i] = (string)args.get(i);
            return result;
        }
    }

    public interface CommandLineParser
    {
        CommandLine parse(Options options, string[] arguments);
    }

    public class PosixParser : java.lang.Object, CommandLineParser
    {
        public PosixParser()
        {
        }

        public virtual CommandLine parse(Options options, string[] arguments)
        {
            var line = new CommandLine { options = options };
            for (int i = 0; i < arguments.Length; i++)
            {
                string a = arguments[i];
                if (a == "--")
                {
                    for (i++; i < arguments.Length; i++)
                        line.args.add(arguments[i]);
                    break;
                }
                if (a.StartsWith("-", System.StringComparison.Ordinal) && a.Length > 1)
                {
                    // A single-dash token is taken as one name, so "-ab" looks for an option
                    // called ab and is otherwise unrecognized; Commons CLI's PosixParser instead
                    // bursts such a token into -a and -b when those are options.
                    string name = a.TrimStart('-');
                    string value = null;
                    int eq = name.IndexOf('=');
                    if (eq >= 0)
                    {
                        value = name.Substring(eq + 1);
                        name = name.Substring(0, eq);
                    }
                    Option o = options.find(name);
                    if (o == null)
                        throw new UnrecognizedOptionException("Unrecognized option: " + a);
                    if (o.hasArgument && value == null)
                    {
                        if (i + 1 >= arguments.Length)
                            throw new MissingArgumentException("Missing argument for option: " + o.key);
                        value = arguments[++i];
                    }
                    // A repeated option keeps only its last value in this stub; Commons CLI keeps
                    // every value, and getOptionValue returns the first one.
                    line.values[o] = value;
                }
                else
                {
                    line.args.add(a);
                }
            }
            var missing = options.options.FindAll(o => o.required && !line.values.ContainsKey(o));
            if (missing.Count > 0)
                throw new MissingOptionException("Missing required option" + (missing.Count > 1 ? "s" : "") + ": " + string.Join(", ", missing.ConvertAll(o => o.key)));
            return line;
        }
    }

    public class HelpFormatter : java.lang.Object
    {
        public HelpFormatter()
        {
        }

        /// <summary>Help lists the options in the order they were added, the order a null comparator gives.</summary>
        public virtual void setOptionComparator(java.util.Comparator comparator)
        {
        }

        public virtual void printHelp(string cmdLineSyntax, Options options)
        {
            var sb = new System.Text.StringBuilder("usage: " + cmdLineSyntax + System.Environment.NewLine);
            foreach (Option o in options.options)
            {
                string names = (o.opt != null ? "-" + o.opt + (o.longOpt != null ? "," : "") : "   ") + (o.longOpt != null ? "--" + o.longOpt : "") + (o.hasArgument ? " <arg>" : "");
                sb.Append(' ').Append(names.PadRight(24)).Append(' ').Append(o.description).Append(System.Environment.NewLine);
            }
            java.lang.System.@out.println(sb.ToString().TrimEnd());
        }
    }
}
