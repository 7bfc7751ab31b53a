// Stand-in for the slf4j API (org.slf4j.Logger, LoggerFactory, and the helpers MessageFormatter, FormattingTuple
// and MarkerIgnoringBase that 009's LoggerBridge builds on): with no slf4j binding here, loggers write
// "LEVEL name - message" lines, with slf4j's {} placeholders filled in, to System.Diagnostics.Trace.
using System.Text;

namespace org.slf4j
{
    /// <summary>
    /// Declares only part of slf4j's Logger: getName, isInfoEnabled, isWarnEnabled, isErrorEnabled,
    /// debug with a throwable and every Marker overload are absent.
    /// </summary>
    public interface Logger
    {
        void trace(string msg);
        void trace(string format, object arg);
        void trace(string format, object arg1, object arg2);
        void trace(string format, params object[] arguments);
        void trace(string msg, System.Exception t);
        void debug(string msg);
        void debug(string format, object arg);
        void debug(string format, object arg1, object arg2);
        void debug(string format, params object[] arguments);
        void info(string msg);
        void info(string format, object arg);
        void info(string format, object arg1, object arg2);
        void info(string format, params object[] arguments);
        void info(string msg, System.Exception t);
        void warn(string msg);
        void warn(string format, object arg);
        void warn(string format, object arg1, object arg2);
        void warn(string format, params object[] arguments);
        void warn(string msg, System.Exception t);
        void error(string msg);
        void error(string format, object arg);
        void error(string format, object arg1, object arg2);
        void error(string format, params object[] arguments);
        void error(string msg, System.Exception t);
        bool isTraceEnabled();

        bool isDebugEnabled();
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

            /// <summary>slf4j's formatting, with a trailing throwable printed after the message.</summary>
            private static string format_(string format, object[] args)
            {
                if (format == null || args == null || args.Length == 0)
                    return format;
                helpers.FormattingTuple tuple = helpers.MessageFormatter.arrayFormat(format, args);
                return tuple.getThrowable() == null
                    ? tuple.getMessage()
                    : tuple.getMessage() + System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(tuple.getThrowable());
            }

            public void trace(string msg) { log("TRACE", msg, null); }
            public void trace(string format, object arg) { log("TRACE", format, new[] { arg }); }
            public void trace(string format, object arg1, object arg2) { log("TRACE", format, new[] { arg1, arg2 }); }
            public void trace(string format, params object[] arguments) { log("TRACE", format, arguments); }
            public void trace(string msg, System.Exception t) { log("TRACE", msg + System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(t), null); }

            public void debug(string msg) { log("DEBUG", msg, null); }
            public void debug(string format, object arg) { log("DEBUG", format, new[] { arg }); }
            public void debug(string format, object arg1, object arg2) { log("DEBUG", format, new[] { arg1, arg2 }); }
            public void debug(string format, params object[] arguments) { log("DEBUG", format, arguments); }

            public void info(string msg) { log("INFO", msg, null); }
            public void info(string format, object arg) { log("INFO", format, new[] { arg }); }
            public void info(string format, object arg1, object arg2) { log("INFO", format, new[] { arg1, arg2 }); }
            public void info(string format, params object[] arguments) { log("INFO", format, arguments); }
            public void info(string msg, System.Exception t) { log("INFO", msg + System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(t), null); }

            public void warn(string msg) { log("WARN", msg, null); }
            public void warn(string format, object arg) { log("WARN", format, new[] { arg }); }
            public void warn(string format, object arg1, object arg2) { log("WARN", format, new[] { arg1, arg2 }); }
            public void warn(string format, params object[] arguments) { log("WARN", format, arguments); }
            public void warn(string msg, System.Exception t) { log("WARN", msg + System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(t), null); }

            public void error(string msg) { log("ERROR", msg, null); }
            public void error(string format, object arg) { log("ERROR", format, new[] { arg }); }
            public void error(string format, object arg1, object arg2) { log("ERROR", format, new[] { arg1, arg2 }); }
            public void error(string format, params object[] arguments) { log("ERROR", format, arguments); }
            public void error(string msg, System.Exception t) { log("ERROR", msg + System.Environment.NewLine + java.lang.Throwable.instancehelper_toString(t), null); }

            /// <summary>
            /// Every level reports enabled and is written to Trace here, while slf4j with no
            /// binding falls back to a no-operation logger whose level checks return false and
            /// which drops every message.
            /// </summary>
            public bool isTraceEnabled() { return true; }

            public bool isDebugEnabled() { return true; }
        }
    }
}

namespace org.slf4j.helpers
{
    /// <summary>A formatted message and the throwable that came as the last argument, if no placeholder took it.</summary>
    public class FormattingTuple : java.lang.Object
    {
        private readonly string message;

        private readonly System.Exception throwable;

        public FormattingTuple(string message, System.Exception throwable)
        {
            this.message = message;
            this.throwable = throwable;
        }

        public virtual string getMessage()
        {
            return message;
        }

        public virtual System.Exception getThrowable()
        {
            return throwable;
        }
    }

    public sealed class MessageFormatter : java.lang.Object
    {
        /// <summary>slf4j's formatting: each "{}" takes the next argument; "\{}" stays literal.</summary>
        public static FormattingTuple arrayFormat(string format, object[] args)
        {
            if (format == null || args == null || args.Length == 0)
                return new FormattingTuple(format, null);
            int placeholders = 0;
            for (int p = format.IndexOf("{}", System.StringComparison.Ordinal); p >= 0; p = format.IndexOf("{}", p + 2, System.StringComparison.Ordinal))
                placeholders++;
            System.Exception thrown = null;
            if (args[args.Length - 1] is System.Exception t && placeholders < args.Length)
            {
                thrown = t;
                args = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Take(args, args.Length - 1));
            }
            var sb = new StringBuilder();
            int arg = 0;
            for (int i = 0; i < format.Length; i++)
            {
                // Only a single backslash escapes here; slf4j also reads a doubled backslash
                // before {} as one literal backslash followed by a filled placeholder, which this
                // loop prints as \{} instead.
                if (format[i] == '\\' && i + 2 < format.Length && format[i + 1] == '{' && format[i + 2] == '}')
                {
                    sb.Append("{}");
                    i += 2;
                }
                else if (format[i] == '{' && i + 1 < format.Length && format[i + 1] == '}' && arg < args.Length)
                {
                    // Arrays go through String.valueOf like any other object, where slf4j prints
                    // their elements in brackets, e.g. [1, 2].
                    sb.Append(java.lang.String.valueOf(args[arg++]));
                    i++;
                }
                else
                {
                    sb.Append(format[i]);
                }
            }
            return new FormattingTuple(sb.ToString(), thrown);
        }
    }

    /// <summary>Base of a logger that ignores markers: it keeps the logger's name.</summary>
    [System.Serializable]
    public abstract class MarkerIgnoringBase : java.lang.Object, Logger
    {
        protected string name;

        protected MarkerIgnoringBase()
        {
        }

        protected MarkerIgnoringBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
        }

        public virtual string getName()
        {
            return name;
        }

        /// <summary>
        /// The Marker overloads that slf4j's MarkerIgnoringBase implements by calling these methods
        /// are absent here.
        /// </summary>
        public abstract bool isTraceEnabled();
        public abstract void trace(string msg);
        public abstract void trace(string format, object arg);
        public abstract void trace(string format, object arg1, object arg2);
        public abstract void trace(string format, params object[] arguments);
        public abstract void trace(string msg, System.Exception t);
        public abstract bool isDebugEnabled();
        public abstract void debug(string msg);
        public abstract void debug(string format, object arg);
        public abstract void debug(string format, object arg1, object arg2);
        public abstract void debug(string format, params object[] arguments);
        public abstract void debug(string msg, System.Exception t);
        public abstract bool isInfoEnabled();
        public abstract void info(string msg);
        public abstract void info(string format, object arg);
        public abstract void info(string format, object arg1, object arg2);
        public abstract void info(string format, params object[] arguments);
        public abstract void info(string msg, System.Exception t);
        public abstract bool isWarnEnabled();
        public abstract void warn(string msg);
        public abstract void warn(string format, object arg);
        public abstract void warn(string format, object arg1, object arg2);
        public abstract void warn(string format, params object[] arguments);
        public abstract void warn(string msg, System.Exception t);
        public abstract bool isErrorEnabled();
        public abstract void error(string msg);
        public abstract void error(string format, object arg);
        public abstract void error(string format, object arg1, object arg2);
        public abstract void error(string format, params object[] arguments);
        public abstract void error(string msg, System.Exception t);
    }
}
