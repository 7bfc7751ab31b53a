// Stand-in for Groovy's extension methods on streams, readers and writers (global::org.ralnodor.groovy.runtime.IOGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class IOGroovyMethods
    {
        /// <summary>
        /// Every member of this stub throws the NotSupportedException built here, whereas Groovy's
        /// IOGroovyMethods does the stream, reader or writer work, so no data is ever read or
        /// written through this class.
        /// </summary>
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("IOGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        public static void eachByte(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachByte(InputStream, Closure)");
        }

        public static void eachByte(global::java.io.InputStream self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachByte(InputStream, int, Closure)");
        }

        /// <summary>
        /// In Groovy, eachLine reads the stream line by line, passes each line to the closure and
        /// returns the closure's last result; this stub throws instead and never calls the closure.
        /// </summary>
        public static object eachLine(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(InputStream, Closure)");
        }

        public static object eachLine(global::java.io.InputStream self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(InputStream, int, Closure)");
        }

        public static object eachLine(global::java.io.InputStream self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(InputStream, String, Closure)");
        }

        public static object eachLine(global::java.io.InputStream self, string arg1, int arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("eachLine(InputStream, String, int, Closure)");
        }

        public static object eachLine(global::java.io.Reader self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(Reader, Closure)");
        }

        public static object eachLine(global::java.io.Reader self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(Reader, int, Closure)");
        }

        public static void eachObject(global::java.io.ObjectInputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachObject(ObjectInputStream, Closure)");
        }

        public static object filterLine(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("filterLine(InputStream, Closure)");
        }

        public static void filterLine(global::java.io.InputStream self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(InputStream, Writer, Closure)");
        }

        public static void filterLine(global::java.io.InputStream self, global::java.io.Writer arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("filterLine(InputStream, Writer, String, Closure)");
        }

        public static object filterLine(global::java.io.InputStream self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(InputStream, String, Closure)");
        }

        public static object filterLine(global::java.io.Reader self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("filterLine(Reader, Closure)");
        }

        public static void filterLine(global::java.io.Reader self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(Reader, Writer, Closure)");
        }

        public static object getBytes(global::java.io.InputStream self)
        {
            throw Unsupported("getBytes(InputStream)");
        }

        /// <summary>
        /// Groovy's getText reads the reader to its end and returns everything as a String; this
        /// stub throws and reads nothing.
        /// </summary>
        public static object getText(global::java.io.BufferedReader self)
        {
            throw Unsupported("getText(BufferedReader)");
        }

        public static object getText(global::java.io.InputStream self)
        {
            throw Unsupported("getText(InputStream)");
        }

        public static object getText(global::java.io.InputStream self, string arg1)
        {
            throw Unsupported("getText(InputStream, String)");
        }

        public static object getText(global::java.io.Reader self)
        {
            throw Unsupported("getText(Reader)");
        }

        public static object iterator(global::java.io.DataInputStream self)
        {
            throw Unsupported("iterator(DataInputStream)");
        }

        public static object iterator(global::java.io.InputStream self)
        {
            throw Unsupported("iterator(InputStream)");
        }

        public static object iterator(global::java.io.Reader self)
        {
            throw Unsupported("iterator(Reader)");
        }

        public static void leftShift(global::java.io.ObjectOutputStream self, object arg1)
        {
            throw Unsupported("leftShift(ObjectOutputStream, Object)");
        }

        public static object leftShift(global::java.io.OutputStream self, byte[] arg1)
        {
            throw Unsupported("leftShift(OutputStream, byte[])");
        }

        public static object leftShift(global::java.io.OutputStream self, global::java.io.InputStream arg1)
        {
            throw Unsupported("leftShift(OutputStream, InputStream)");
        }

        public static object leftShift(global::java.io.OutputStream self, object arg1)
        {
            throw Unsupported("leftShift(OutputStream, Object)");
        }

        /// <summary>
        /// In Groovy, the &lt;&lt; operator on a Writer writes the value's text and returns the
        /// writer so that calls can be chained; this stub throws, so a chain of &lt;&lt; fails at
        /// its first step.
        /// </summary>
        public static object leftShift(global::java.io.Writer self, object arg1)
        {
            throw Unsupported("leftShift(Writer, Object)");
        }

        public static object leftShift(global::java.lang.Appendable self, object arg1)
        {
            throw Unsupported("leftShift(Appendable, Object)");
        }

        public static object newObjectInputStream(global::java.io.InputStream self)
        {
            throw Unsupported("newObjectInputStream(InputStream)");
        }

        public static object newObjectInputStream(global::java.io.InputStream self, global::java.lang.ClassLoader arg1)
        {
            throw Unsupported("newObjectInputStream(InputStream, ClassLoader)");
        }

        public static object newObjectOutputStream(global::java.io.OutputStream self)
        {
            throw Unsupported("newObjectOutputStream(OutputStream)");
        }

        public static object newPrintWriter(global::java.io.OutputStream self)
        {
            throw Unsupported("newPrintWriter(OutputStream)");
        }

        public static object newPrintWriter(global::java.io.Writer self)
        {
            throw Unsupported("newPrintWriter(Writer)");
        }

        public static object newReader(global::java.io.InputStream self)
        {
            throw Unsupported("newReader(InputStream)");
        }

        public static object newReader(global::java.io.InputStream self, string arg1)
        {
            throw Unsupported("newReader(InputStream, String)");
        }

        public static object newWriter(global::java.io.OutputStream self)
        {
            throw Unsupported("newWriter(OutputStream)");
        }

        public static object newWriter(global::java.io.OutputStream self, string arg1)
        {
            throw Unsupported("newWriter(OutputStream, String)");
        }

        public static object readLine(global::java.io.Reader self)
        {
            throw Unsupported("readLine(Reader)");
        }

        public static object readLines(global::java.io.InputStream self)
        {
            throw Unsupported("readLines(InputStream)");
        }

        public static object readLines(global::java.io.InputStream self, string arg1)
        {
            throw Unsupported("readLines(InputStream, String)");
        }

        /// <summary>
        /// Groovy's readLines returns a List holding each line of the reader; this stub throws
        /// instead of returning a list.
        /// </summary>
        public static object readLines(global::java.io.Reader self)
        {
            throw Unsupported("readLines(Reader)");
        }

        public static void setBytes(global::java.io.OutputStream self, byte[] arg1)
        {
            throw Unsupported("setBytes(OutputStream, byte[])");
        }

        public static object splitEachLine(global::java.io.InputStream self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(InputStream, regex.Pattern, Closure)");
        }

        public static object splitEachLine(global::java.io.InputStream self, global::java.util.regex.Pattern arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(InputStream, regex.Pattern, String, Closure)");
        }

        public static object splitEachLine(global::java.io.InputStream self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(InputStream, String, Closure)");
        }

        public static object splitEachLine(global::java.io.InputStream self, string arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(InputStream, String, String, Closure)");
        }

        public static object splitEachLine(global::java.io.Reader self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(Reader, regex.Pattern, Closure)");
        }

        public static object splitEachLine(global::java.io.Reader self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(Reader, String, Closure)");
        }

        public static void transformChar(global::java.io.Reader self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("transformChar(Reader, Writer, Closure)");
        }

        public static void transformLine(global::java.io.Reader self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("transformLine(Reader, Writer, Closure)");
        }

        public static object withFormatter(global::java.lang.Appendable self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withFormatter(Appendable, Closure)");
        }

        public static object withFormatter(global::java.lang.Appendable self, global::java.util.Locale arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withFormatter(Appendable, Locale, Closure)");
        }

        public static object withObjectInputStream(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withObjectInputStream(InputStream, Closure)");
        }

        public static object withObjectInputStream(global::java.io.InputStream self, global::java.lang.ClassLoader arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withObjectInputStream(InputStream, ClassLoader, Closure)");
        }

        public static object withObjectOutputStream(global::java.io.OutputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withObjectOutputStream(OutputStream, Closure)");
        }

        public static object withPrintWriter(global::java.io.OutputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withPrintWriter(OutputStream, Closure)");
        }

        public static object withPrintWriter(global::java.io.Writer self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withPrintWriter(Writer, Closure)");
        }

        public static object withReader(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withReader(InputStream, Closure)");
        }

        public static object withReader(global::java.io.InputStream self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withReader(InputStream, String, Closure)");
        }

        public static object withReader(global::java.io.Reader self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withReader(Reader, Closure)");
        }

        public static object withStream(global::java.io.InputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withStream(InputStream, Closure)");
        }

        public static object withStream(global::java.io.OutputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withStream(OutputStream, Closure)");
        }

        public static object withWriter(global::java.io.OutputStream self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withWriter(OutputStream, Closure)");
        }

        public static object withWriter(global::java.io.OutputStream self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withWriter(OutputStream, String, Closure)");
        }

        /// <summary>
        /// Groovy's withWriter passes the writer to the closure and then closes it, even when the
        /// closure throws; this stub throws before the closure runs and leaves the writer as it
        /// was.
        /// </summary>
        public static object withWriter(global::java.io.Writer self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withWriter(Writer, Closure)");
        }

        public static void write(global::java.io.Writer self, global::groovy.lang.Writable arg1)
        {
            throw Unsupported("write(Writer, Writable)");
        }

        public static void writeLine(global::java.io.BufferedWriter self, string arg1)
        {
            throw Unsupported("writeLine(BufferedWriter, String)");
        }
    }
}
