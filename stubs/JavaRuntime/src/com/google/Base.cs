// Stand-in for Guava's com.google.common.base and com.google.common.primitives (the members the converted code
// calls): argument/state checks, the charsets, toString helpers and checked casts.
using java.lang;

namespace com.google.common.@base
{
    public static class Preconditions
    {
        public static object checkNotNull(object reference)
        {
            if (reference == null)
                throw new NullPointerException();
            return reference;
        }

        public static object checkNotNull(object reference, string errorMessageTemplate, params object[] errorMessageArgs)
        {
            if (reference == null)
                throw new NullPointerException(format(errorMessageTemplate, errorMessageArgs));
            return reference;
        }

        public static void checkState(bool expression)
        {
            if (!expression)
                throw new IllegalStateException();
        }

        public static void checkState(bool expression, object errorMessage)
        {
            if (!expression)
                throw new IllegalStateException(String.valueOf(errorMessage));
        }

        public static void checkState(bool expression, string errorMessageTemplate, params object[] errorMessageArgs)
        {
            if (!expression)
                throw new IllegalStateException(format(errorMessageTemplate, errorMessageArgs));
        }

        public static void checkArgument(bool expression)
        {
            if (!expression)
                throw new IllegalArgumentException();
        }

        public static void checkArgument(bool expression, object errorMessage)
        {
            if (!expression)
                throw new IllegalArgumentException(String.valueOf(errorMessage));
        }

        public static void checkArgument(bool expression, string errorMessageTemplate, params object[] errorMessageArgs)
        {
            if (!expression)
                throw new IllegalArgumentException(format(errorMessageTemplate, errorMessageArgs));
        }

        /// <summary>Guava's message template: each %s takes the next argument; extra arguments go in brackets.</summary>
        private static string format(string template, object[] args)
        {
            template = String.valueOf(template);
            var sb = new System.Text.StringBuilder();
            int start = 0, i = 0;
            while (args != null && i < args.Length)
            {
                int p = template.IndexOf("%s", start, System.StringComparison.Ordinal);
                if (p < 0)
                    break;
                sb.Append(template, start, p - start).Append(String.valueOf(args[i++]));
                start = p + 2;
            }
            sb.Append(template, start, template.Length - start);
            if (args != null && i < args.Length)
            {
                sb.Append(" [").Append(String.valueOf(args[i++]));
                while (i < args.Length)
                    sb.Append(", ").Append(String.valueOf(args[i++]));
                sb.Append(']');
            }
            return sb.ToString();
        }
    }

    public static class Charsets
    {
        public static readonly java.nio.charset.Charset UTF_8 = java.nio.charset.StandardCharsets.UTF_8;
    }

    public static class Objects
    {
        public static ToStringHelper toStringHelper(object self)
        {
            // The name comes from Type.Name, which keeps the generic arity suffix, so a generic
            // class prints as, say, Box`1{a=1}, where Guava's getSimpleName gives Box{a=1}.
            return new ToStringHelper(self.GetType().Name);
        }

        /// <summary>Guava's "ClassName{name=value, ...}" text.</summary>
        public sealed class ToStringHelper : java.lang.Object
        {
            private readonly string className;

            private readonly System.Text.StringBuilder values = new System.Text.StringBuilder();

            internal ToStringHelper(string className)
            {
                this.className = className;
            }

            public ToStringHelper addValue(object value)
            {
                if (values.Length > 0)
                    values.Append(", ");
                values.Append(String.valueOf(value));
                return this;
            }

            public ToStringHelper add(string name, object value)
            {
                if (values.Length > 0)
                    values.Append(", ");
                values.Append(name).Append('=').Append(String.valueOf(value));
                return this;
            }

            public ToStringHelper add(string name, long value)
            {
                return add(name, Long.toString(value));
            }

            public ToStringHelper add(string name, int value)
            {
                return add(name, Integer.toString(value));
            }

            public ToStringHelper add(string name, bool value)
            {
                return add(name, value ? "true" : "false");
            }

            public override string toString()
            {
                return className + "{" + values + "}";
            }
        }
    }
}

namespace com.google.common.primitives
{
    public static class Longs
    {
        public static int hashCode(long value)
        {
            return (int)(value ^ (long)((ulong)value >> 32));
        }
    }
}
