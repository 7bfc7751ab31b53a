// Stand-in for the slf4j API (org.slf4j.Logger, LoggerFactory): with no slf4j binding here, loggers write
// "LEVEL name - message" lines, with slf4j's {} placeholders filled in, to System.Diagnostics.Trace.
using System.Text;

namespace org.slf4j
{
    public interface Logger
    {
        void trace(string msg);

        void info(string format, object arg1, object arg2);

        void error(string msg);
    }

    public static class LoggerFactory
    {
        public static Logger getLogger(java.lang.Class clazz)
        {
            return getLogger(clazz.getName());
        }

        public static Logger getLogger(string name)
        {
            return new TraceLogger(name);
        }

        private sealed class TraceLogger : java.lang.Object, Logger
        {
            private readonly string name;

            internal TraceLogger(string name)
            {
                this.name = name;
            }

            private void log(string level, string format, object[] args)
            {
                System.Diagnostics.Trace.WriteLine(level + " " + name + " - " + format_(format, args));
            }

            /// <summary>slf4j's formatting: each "{}" takes the next argument; "\{}" stays literal.</summary>
            private static string format_(string format, object[] args)
            {
                if (format == null || args == null || args.Length == 0)
                    return format;
                var sb = new StringBuilder();
                int arg = 0;
                for (int i = 0; i < format.Length; i++)
                {
                    if (format[i] == '\\' && i + 2 < format.Length && format[i + 1] == '{' && format[i + 2] == '}')
                    {
                        sb.Append("{}");
                        i += 2;
                    }
                    else if (format[i] == '{' && i + 1 < format.Length && format[i + 1] == '}' && arg < args.Length)
                    {
                        sb.Append(java.lang.String.valueOf(args[arg++]));
                        i++;
                    }
                    else
                    {
                        sb.Append(format[i]);
                    }
                }
                return sb.ToString();
            }

            public void trace(string msg) { log("TRACE", msg, null); }

            public void info(string format, object arg1, object arg2) { log("INFO", format, new[] { arg1, arg2 }); }

            public void error(string msg) { log("ERROR", msg, null); }
        }
    }
}
