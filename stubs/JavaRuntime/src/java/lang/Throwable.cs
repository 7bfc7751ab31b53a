// Stand-in for IKVM's java.lang.Throwable (a global::System.Exception, as in IKVM) and the static instancehelper_*
// methods used on exceptions typed as global::System.Exception.
using System;
using System.Collections.Generic;

namespace java.lang
{
    public class Throwable : global::System.Exception
    {
        private readonly string detailMessage;

        private readonly List<global::System.Exception> suppressed = new List<global::System.Exception>();

        public Throwable()
        {
        }

        protected Throwable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        public Throwable(string message)
            : base(message)
        {
            detailMessage = message;
        }

        public Throwable(string message, global::System.Exception cause)
            : base(message, cause)
        {
            detailMessage = message;
        }

        public Throwable(global::System.Exception cause)
            : base(cause == null ? null : instancehelper_toString(cause), cause)
        {
            detailMessage = cause == null ? null : instancehelper_toString(cause);
        }

        public override string Message
        {
            get { return getMessage(); }
        }

        public virtual string getMessage()
        {
            return detailMessage;
        }

        public virtual string getLocalizedMessage()
        {
            return getMessage();
        }

        public virtual global::System.Exception getCause()
        {
            return InnerException;
        }

        public virtual string toString()
        {
            string message = getLocalizedMessage();
            string name = GetType().FullName;
            return message != null ? name + ": " + message : name;
        }

        public override string ToString()
        {
            return toString() + Environment.NewLine + StackTrace;
        }

        public void addSuppressed(global::System.Exception exception)
        {
            if (ReferenceEquals(exception, this))
                throw new IllegalArgumentException("Self-suppression not permitted", exception);
            if (exception == null)
                throw new NullPointerException("Cannot suppress a null exception.");
            suppressed.Add(exception);
        }

        public void printStackTrace()
        {
            instancehelper_printStackTrace(this);
        }

        public static void instancehelper_printStackTrace(global::System.Exception e)
        {
            // For a Throwable this writes only its toString and the .NET stack trace. Java's
            // printStackTrace also writes each cause as a "Caused by:" section and each suppressed
            // exception, and none of these appear in this stub.
            global::System.Console.Error.WriteLine(e.ToString());
        }

        public static void instancehelper_printStackTrace(global::System.Exception e, java.io.PrintWriter s)
        {
            s.println(e.ToString());
        }

        public static string instancehelper_getMessage(global::System.Exception e)
        {
            return e is Throwable t ? t.getMessage() : e.Message;
        }

        public static string instancehelper_toString(global::System.Exception e)
        {
            if (e is Throwable t)
                return t.toString();
            return e.GetType().FullName + ": " + e.Message;
        }

        /// <summary>Java's try-with-resources: the close failure is kept on the primary exception.</summary>
        public static void instancehelper_addSuppressed(global::System.Exception e, global::System.Exception exception)
        {
            if (e is Throwable t)
            {
                t.addSuppressed(exception);
                return;
            }
            if (!e.Data.Contains("java.suppressed"))
                e.Data["java.suppressed"] = new List<global::System.Exception>();
            ((List<global::System.Exception>)e.Data["java.suppressed"]).Add(exception);
        }

        /// <summary>The Java exception the Java runtime shows for a .NET runtime exception, or the exception itself.</summary>
        internal static global::System.Exception remap(global::System.Exception e)
        {
            switch (e)
            {
                case NullReferenceException _:
                    return new NullPointerException(e);
                case InvalidCastException _:
                    return new ClassCastException(e);
                case IndexOutOfRangeException _:
                    return new ArrayIndexOutOfBoundsException(e);
                case DivideByZeroException _:
                    return new ArithmeticException(e);
                default:
                    return e;
            }
        }
    }

    public class Exception : Throwable
    {
        protected Exception(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(string message, global::System.Exception cause) : base(message, cause) { }
        public Exception(global::System.Exception cause) : base(cause) { }
    }

    public class Error : Throwable
    {
        public Error() { }
        public Error(string message) : base(message) { }
    }

    public class AssertionError : Error
    {
        public AssertionError() { }
        /// <summary>
        /// Java's AssertionError(Object) also makes the object its cause when it is a Throwable.
        /// This stub only keeps the object's text as the message.
        /// </summary>
        public AssertionError(object detailMessage) : base(String.valueOf(detailMessage)) { }
    }

    public class RuntimeException : Exception
    {
        protected RuntimeException(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
        public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
        public RuntimeException(global::System.Exception cause) : base(cause) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
        public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause) { }
        public IllegalArgumentException(global::System.Exception cause) : base(cause) { }
    }

    public class NumberFormatException : IllegalArgumentException
    {
        public NumberFormatException(string message) : base(message) { }

        internal static NumberFormatException forInputString(string s)
        {
            return new NumberFormatException("For input string: \"" + s + "\"");
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException() { }
        public NullPointerException(string message) : base(message) { }
        internal NullPointerException(global::System.Exception cause) : base(null, cause) { }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message) : base(message) { }
        /// <summary>
        /// The message is .NET's cast-failure text rather than Java's, which names both classes.
        /// </summary>
        internal ClassCastException(global::System.Exception cause) : base(cause.Message, cause) { }
    }

    public class ArithmeticException : RuntimeException
    {
        internal ArithmeticException(global::System.Exception cause) : base("/ by zero", cause) { }
    }

    public class UnsupportedOperationException : RuntimeException
    {
        public UnsupportedOperationException() { }
        public UnsupportedOperationException(string message) : base(message) { }
    }

    public class IndexOutOfBoundsException : RuntimeException
    {
        public IndexOutOfBoundsException() { }
        public IndexOutOfBoundsException(string message) : base(message) { }
        internal IndexOutOfBoundsException(string message, global::System.Exception cause) : base(message, cause) { }
    }

    public class ArrayIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public ArrayIndexOutOfBoundsException(string message) : base(message) { }
        /// <summary>
        /// The message is .NET's array-bounds text rather than Java's, which states the index that
        /// was out of range.
        /// </summary>
        internal ArrayIndexOutOfBoundsException(global::System.Exception cause) : base(cause.Message, cause) { }
    }

    public class StringIndexOutOfBoundsException : IndexOutOfBoundsException
    {
        public StringIndexOutOfBoundsException(string message) : base(message) { }
        public StringIndexOutOfBoundsException(int index) : base("String index out of range: " + index) { }
    }

    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException(string message) : base(message) { }
        public ReflectiveOperationException(string message, global::System.Exception cause) : base(message, cause) { }
    }

    public class InstantiationException : ReflectiveOperationException
    {
        public InstantiationException(string message) : base(message) { }
    }

    public class ClassNotFoundException : ReflectiveOperationException
    {
        public ClassNotFoundException(string message) : base(message) { }
    }

    public class InterruptedException : Exception
    {
        public InterruptedException(string message) : base(message) { }
    }

    public class NoSuchFieldError : Error
    {
    }

    public class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException(string message) : base(message) { }
    }

    public class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException(string message) : base(message) { }
    }

    public class IllegalAccessException : ReflectiveOperationException
    {
        public IllegalAccessException(string message) : base(message) { }
    }
}

namespace java.lang.reflect
{
    public class InvocationTargetException : ReflectiveOperationException
    {
        public InvocationTargetException(global::System.Exception target) : base(null, target) { }

        public global::System.Exception getTargetException()
        {
            return getCause();
        }
    }
}
