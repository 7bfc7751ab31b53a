// Stand-in for Groovy's extension methods on File and URL (global::org.ralnodor.groovy.runtime.ResourceGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class ResourceGroovyMethods
    {
        /// <summary>
        /// Every member of this stub throws the NotSupportedException built here, whereas Groovy's
        /// ResourceGroovyMethods reads, writes and walks real files and URLs, so nothing on disk or
        /// on the network is touched through this class.
        /// </summary>
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("ResourceGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        public static void append(global::java.io.File self, byte[] arg1)
        {
            throw Unsupported("append(File, byte[])");
        }

        public static void append(global::java.io.File self, global::java.io.InputStream arg1)
        {
            throw Unsupported("append(File, InputStream)");
        }

        public static void append(global::java.io.File self, global::java.io.Reader arg1)
        {
            throw Unsupported("append(File, Reader)");
        }

        public static void append(global::java.io.File self, global::java.io.Reader arg1, string arg2)
        {
            throw Unsupported("append(File, Reader, String)");
        }

        public static void append(global::java.io.File self, global::java.io.Writer arg1)
        {
            throw Unsupported("append(File, Writer)");
        }

        public static void append(global::java.io.File self, global::java.io.Writer arg1, string arg2)
        {
            throw Unsupported("append(File, Writer, String)");
        }

        public static void append(global::java.io.File self, object arg1)
        {
            throw Unsupported("append(File, Object)");
        }

        public static void append(global::java.io.File self, object arg1, string arg2)
        {
            throw Unsupported("append(File, Object, String)");
        }

        public static object asType(global::java.io.File self, global::java.lang.Class arg1)
        {
            throw Unsupported("asType(File, Class)");
        }

        public static object asWritable(global::java.io.File self)
        {
            throw Unsupported("asWritable(File)");
        }

        public static object asWritable(global::java.io.File self, string arg1)
        {
            throw Unsupported("asWritable(File, String)");
        }

        /// <summary>
        /// Groovy's deleteDir deletes the directory and everything beneath it and returns a boolean
        /// telling whether that worked; this stub throws and deletes nothing.
        /// </summary>
        public static object deleteDir(global::java.io.File self)
        {
            throw Unsupported("deleteDir(File)");
        }

        public static object directorySize(global::java.io.File self)
        {
            throw Unsupported("directorySize(File)");
        }

        public static void eachByte(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachByte(File, Closure)");
        }

        public static void eachByte(global::java.io.File self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachByte(File, int, Closure)");
        }

        public static void eachByte(global::java.net.URL self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachByte(URL, Closure)");
        }

        public static void eachByte(global::java.net.URL self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachByte(URL, int, Closure)");
        }

        public static void eachDir(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachDir(File, Closure)");
        }

        public static void eachDirMatch(global::java.io.File self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachDirMatch(File, Object, Closure)");
        }

        public static void eachDirRecurse(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachDirRecurse(File, Closure)");
        }

        public static void eachFile(global::java.io.File self, global::groovy.io.FileType arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachFile(File, groovy.io.FileType, Closure)");
        }

        public static void eachFile(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachFile(File, Closure)");
        }

        public static void eachFileMatch(global::java.io.File self, global::groovy.io.FileType arg1, object arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("eachFileMatch(File, groovy.io.FileType, Object, Closure)");
        }

        public static void eachFileMatch(global::java.io.File self, object arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachFileMatch(File, Object, Closure)");
        }

        public static void eachFileRecurse(global::java.io.File self, global::groovy.io.FileType arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachFileRecurse(File, groovy.io.FileType, Closure)");
        }

        public static void eachFileRecurse(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachFileRecurse(File, Closure)");
        }

        public static object eachLine(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(File, Closure)");
        }

        public static object eachLine(global::java.io.File self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(File, int, Closure)");
        }

        public static object eachLine(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(File, String, Closure)");
        }

        public static object eachLine(global::java.io.File self, string arg1, int arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("eachLine(File, String, int, Closure)");
        }

        public static object eachLine(global::java.net.URL self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachLine(URL, Closure)");
        }

        public static object eachLine(global::java.net.URL self, int arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(URL, int, Closure)");
        }

        public static object eachLine(global::java.net.URL self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("eachLine(URL, String, Closure)");
        }

        public static object eachLine(global::java.net.URL self, string arg1, int arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("eachLine(URL, String, int, Closure)");
        }

        public static void eachObject(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("eachObject(File, Closure)");
        }

        public static object filterLine(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("filterLine(File, Closure)");
        }

        public static void filterLine(global::java.io.File self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(File, Writer, Closure)");
        }

        public static void filterLine(global::java.io.File self, global::java.io.Writer arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("filterLine(File, Writer, String, Closure)");
        }

        public static object filterLine(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(File, String, Closure)");
        }

        public static object filterLine(global::java.net.URL self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("filterLine(URL, Closure)");
        }

        public static void filterLine(global::java.net.URL self, global::java.io.Writer arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(URL, Writer, Closure)");
        }

        public static void filterLine(global::java.net.URL self, global::java.io.Writer arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("filterLine(URL, Writer, String, Closure)");
        }

        public static object filterLine(global::java.net.URL self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("filterLine(URL, String, Closure)");
        }

        public static object getBytes(global::java.io.File self)
        {
            throw Unsupported("getBytes(File)");
        }

        public static object getBytes(global::java.net.URL self)
        {
            throw Unsupported("getBytes(URL)");
        }

        /// <summary>
        /// Groovy's getText reads the whole file into a String; this stub throws and reads nothing.
        /// </summary>
        public static object getText(global::java.io.File self)
        {
            throw Unsupported("getText(File)");
        }

        public static object getText(global::java.io.File self, string arg1)
        {
            throw Unsupported("getText(File, String)");
        }

        public static object getText(global::java.net.URL self)
        {
            throw Unsupported("getText(URL)");
        }

        public static object getText(global::java.net.URL self, global::java.util.Map arg1)
        {
            throw Unsupported("getText(URL, Map)");
        }

        public static object getText(global::java.net.URL self, global::java.util.Map arg1, string arg2)
        {
            throw Unsupported("getText(URL, Map, String)");
        }

        public static object getText(global::java.net.URL self, string arg1)
        {
            throw Unsupported("getText(URL, String)");
        }

        public static object leftShift(global::java.io.File self, byte[] arg1)
        {
            throw Unsupported("leftShift(File, byte[])");
        }

        public static object leftShift(global::java.io.File self, global::java.io.InputStream arg1)
        {
            throw Unsupported("leftShift(File, InputStream)");
        }

        public static object leftShift(global::java.io.File self, object arg1)
        {
            throw Unsupported("leftShift(File, Object)");
        }

        public static object newDataInputStream(global::java.io.File self)
        {
            throw Unsupported("newDataInputStream(File)");
        }

        public static object newDataOutputStream(global::java.io.File self)
        {
            throw Unsupported("newDataOutputStream(File)");
        }

        public static object newInputStream(global::java.io.File self)
        {
            throw Unsupported("newInputStream(File)");
        }

        public static object newInputStream(global::java.net.URL self)
        {
            throw Unsupported("newInputStream(URL)");
        }

        public static object newInputStream(global::java.net.URL self, global::java.util.Map arg1)
        {
            throw Unsupported("newInputStream(URL, Map)");
        }

        public static object newObjectInputStream(global::java.io.File self)
        {
            throw Unsupported("newObjectInputStream(File)");
        }

        public static object newObjectInputStream(global::java.io.File self, global::java.lang.ClassLoader arg1)
        {
            throw Unsupported("newObjectInputStream(File, ClassLoader)");
        }

        public static object newObjectOutputStream(global::java.io.File self)
        {
            throw Unsupported("newObjectOutputStream(File)");
        }

        public static object newOutputStream(global::java.io.File self)
        {
            throw Unsupported("newOutputStream(File)");
        }

        public static object newPrintWriter(global::java.io.File self)
        {
            throw Unsupported("newPrintWriter(File)");
        }

        public static object newPrintWriter(global::java.io.File self, string arg1)
        {
            throw Unsupported("newPrintWriter(File, String)");
        }

        public static object newReader(global::java.io.File self)
        {
            throw Unsupported("newReader(File)");
        }

        public static object newReader(global::java.io.File self, string arg1)
        {
            throw Unsupported("newReader(File, String)");
        }

        public static object newReader(global::java.net.URL self)
        {
            throw Unsupported("newReader(URL)");
        }

        public static object newReader(global::java.net.URL self, global::java.util.Map arg1)
        {
            throw Unsupported("newReader(URL, Map)");
        }

        public static object newReader(global::java.net.URL self, global::java.util.Map arg1, string arg2)
        {
            throw Unsupported("newReader(URL, Map, String)");
        }

        public static object newReader(global::java.net.URL self, string arg1)
        {
            throw Unsupported("newReader(URL, String)");
        }

        public static object newWriter(global::java.io.File self)
        {
            throw Unsupported("newWriter(File)");
        }

        public static object newWriter(global::java.io.File self, bool arg1)
        {
            throw Unsupported("newWriter(File, boolean)");
        }

        public static object newWriter(global::java.io.File self, string arg1)
        {
            throw Unsupported("newWriter(File, String)");
        }

        public static object newWriter(global::java.io.File self, string arg1, bool arg2)
        {
            throw Unsupported("newWriter(File, String, boolean)");
        }

        public static object readBytes(global::java.io.File self)
        {
            throw Unsupported("readBytes(File)");
        }

        /// <summary>
        /// Groovy's readLines returns a List holding each line of the file; this stub throws
        /// instead of returning a list.
        /// </summary>
        public static object readLines(global::java.io.File self)
        {
            throw Unsupported("readLines(File)");
        }

        public static object readLines(global::java.io.File self, string arg1)
        {
            throw Unsupported("readLines(File, String)");
        }

        public static object readLines(global::java.net.URL self)
        {
            throw Unsupported("readLines(URL)");
        }

        public static object readLines(global::java.net.URL self, string arg1)
        {
            throw Unsupported("readLines(URL, String)");
        }

        public static object renameTo(global::java.io.File self, string arg1)
        {
            throw Unsupported("renameTo(File, String)");
        }

        public static void setBytes(global::java.io.File self, byte[] arg1)
        {
            throw Unsupported("setBytes(File, byte[])");
        }

        /// <summary>
        /// Groovy's setText replaces the file's contents with the given text; this stub throws and
        /// leaves the file unchanged.
        /// </summary>
        public static void setText(global::java.io.File self, string arg1)
        {
            throw Unsupported("setText(File, String)");
        }

        public static void setText(global::java.io.File self, string arg1, string arg2)
        {
            throw Unsupported("setText(File, String, String)");
        }

        public static object size(global::java.io.File self)
        {
            throw Unsupported("size(File)");
        }

        public static object splitEachLine(global::java.io.File self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(File, regex.Pattern, Closure)");
        }

        public static object splitEachLine(global::java.io.File self, global::java.util.regex.Pattern arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(File, regex.Pattern, String, Closure)");
        }

        public static object splitEachLine(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(File, String, Closure)");
        }

        public static object splitEachLine(global::java.io.File self, string arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(File, String, String, Closure)");
        }

        public static object splitEachLine(global::java.net.URL self, global::java.util.regex.Pattern arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(URL, regex.Pattern, Closure)");
        }

        public static object splitEachLine(global::java.net.URL self, global::java.util.regex.Pattern arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(URL, regex.Pattern, String, Closure)");
        }

        public static object splitEachLine(global::java.net.URL self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("splitEachLine(URL, String, Closure)");
        }

        public static object splitEachLine(global::java.net.URL self, string arg1, string arg2, global::groovy.lang.Closure arg3)
        {
            throw Unsupported("splitEachLine(URL, String, String, Closure)");
        }

        public static object toURI(global::java.lang.CharSequence self)
        {
            throw Unsupported("toURI(CharSequence)");
        }

        /// <summary>
        /// Groovy's toURI turns the string into a java.net.URI; this stub throws for any string,
        /// including a well-formed one.
        /// </summary>
        public static object toURI(string self)
        {
            throw Unsupported("toURI(String)");
        }

        public static object toURL(global::java.lang.CharSequence self)
        {
            throw Unsupported("toURL(CharSequence)");
        }

        public static object toURL(string self)
        {
            throw Unsupported("toURL(String)");
        }

        /// <summary>
        /// Groovy's traverse walks the directory tree and calls the closure for each file it finds;
        /// this stub throws and never calls the closure.
        /// </summary>
        public static void traverse(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("traverse(File, Closure)");
        }

        public static void traverse(global::java.io.File self, global::java.util.Map arg1)
        {
            throw Unsupported("traverse(File, Map)");
        }

        public static void traverse(global::java.io.File self, global::java.util.Map arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("traverse(File, Map, Closure)");
        }

        public static object withDataInputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withDataInputStream(File, Closure)");
        }

        public static object withDataOutputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withDataOutputStream(File, Closure)");
        }

        public static object withInputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withInputStream(File, Closure)");
        }

        public static object withInputStream(global::java.net.URL self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withInputStream(URL, Closure)");
        }

        public static object withObjectInputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withObjectInputStream(File, Closure)");
        }

        public static object withObjectInputStream(global::java.io.File self, global::java.lang.ClassLoader arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withObjectInputStream(File, ClassLoader, Closure)");
        }

        public static object withObjectOutputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withObjectOutputStream(File, Closure)");
        }

        public static object withOutputStream(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withOutputStream(File, Closure)");
        }

        public static object withPrintWriter(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withPrintWriter(File, Closure)");
        }

        public static object withPrintWriter(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withPrintWriter(File, String, Closure)");
        }

        public static object withReader(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withReader(File, Closure)");
        }

        public static object withReader(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withReader(File, String, Closure)");
        }

        public static object withReader(global::java.net.URL self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withReader(URL, Closure)");
        }

        public static object withReader(global::java.net.URL self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withReader(URL, String, Closure)");
        }

        public static object withWriter(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withWriter(File, Closure)");
        }

        public static object withWriter(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withWriter(File, String, Closure)");
        }

        /// <summary>
        /// Groovy's withWriterAppend opens a writer that appends to the file, passes it to the
        /// closure and closes it afterwards; this stub throws and neither opens nor changes the
        /// file.
        /// </summary>
        public static object withWriterAppend(global::java.io.File self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withWriterAppend(File, Closure)");
        }

        public static object withWriterAppend(global::java.io.File self, string arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("withWriterAppend(File, String, Closure)");
        }

        /// <summary>
        /// Groovy's write replaces the file's contents with the text; this stub throws and writes
        /// nothing.
        /// </summary>
        public static void write(global::java.io.File self, string arg1)
        {
            throw Unsupported("write(File, String)");
        }

        public static void write(global::java.io.File self, string arg1, string arg2)
        {
            throw Unsupported("write(File, String, String)");
        }
    }
}
