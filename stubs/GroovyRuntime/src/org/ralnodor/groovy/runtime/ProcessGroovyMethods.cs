// Stand-in for Groovy's extension methods that start and drive operating-system processes (global::org.ralnodor.groovy.runtime.ProcessGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class ProcessGroovyMethods
    {
        /// <summary>
        /// Every member of this stub throws the NotSupportedException built here; Groovy's
        /// ProcessGroovyMethods starts and drives real processes.
        /// </summary>
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("ProcessGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        public static void closeStreams(global::java.lang.Process self)
        {
            throw Unsupported("closeStreams(Process)");
        }

        public static object consumeProcessErrorStream(global::java.lang.Process self, global::java.io.OutputStream arg1)
        {
            throw Unsupported("consumeProcessErrorStream(Process, OutputStream)");
        }

        public static object consumeProcessErrorStream(global::java.lang.Process self, global::java.lang.Appendable arg1)
        {
            throw Unsupported("consumeProcessErrorStream(Process, Appendable)");
        }

        public static void consumeProcessOutput(global::java.lang.Process self)
        {
            throw Unsupported("consumeProcessOutput(Process)");
        }

        public static void consumeProcessOutput(global::java.lang.Process self, global::java.io.OutputStream arg1, global::java.io.OutputStream arg2)
        {
            throw Unsupported("consumeProcessOutput(Process, OutputStream, OutputStream)");
        }

        public static void consumeProcessOutput(global::java.lang.Process self, global::java.lang.Appendable arg1, global::java.lang.Appendable arg2)
        {
            throw Unsupported("consumeProcessOutput(Process, Appendable, Appendable)");
        }

        public static object consumeProcessOutputStream(global::java.lang.Process self, global::java.io.OutputStream arg1)
        {
            throw Unsupported("consumeProcessOutputStream(Process, OutputStream)");
        }

        public static object consumeProcessOutputStream(global::java.lang.Process self, global::java.lang.Appendable arg1)
        {
            throw Unsupported("consumeProcessOutputStream(Process, Appendable)");
        }

        public static object execute(global::java.util.List self)
        {
            throw Unsupported("execute(List)");
        }

        public static object execute(global::java.util.List self, global::java.util.List arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(List, List, File)");
        }

        public static object execute(global::java.util.List self, string[] arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(List, String[], File)");
        }

        /// <summary>
        /// Groovy runs the string as a command and returns the started java.lang.Process; this stub
        /// throws and starts nothing.
        /// </summary>
        public static object execute(string self)
        {
            throw Unsupported("execute(String)");
        }

        public static object execute(string self, global::java.util.List arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(String, List, File)");
        }

        public static object execute(string self, string[] arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(String, String[], File)");
        }

        public static object execute(string[] self)
        {
            throw Unsupported("execute(String[])");
        }

        public static object execute(string[] self, global::java.util.List arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(String[], List, File)");
        }

        public static object execute(string[] self, string[] arg1, global::java.io.File arg2)
        {
            throw Unsupported("execute(String[], String[], File)");
        }

        public static object getErr(global::java.lang.Process self)
        {
            throw Unsupported("getErr(Process)");
        }

        public static object getIn(global::java.lang.Process self)
        {
            throw Unsupported("getIn(Process)");
        }

        public static object getOut(global::java.lang.Process self)
        {
            throw Unsupported("getOut(Process)");
        }

        /// <summary>
        /// Groovy reads the process's standard output to its end as a String; this stub throws.
        /// </summary>
        public static object getText(global::java.lang.Process self)
        {
            throw Unsupported("getText(Process)");
        }

        public static object leftShift(global::java.lang.Process self, byte[] arg1)
        {
            throw Unsupported("leftShift(Process, byte[])");
        }

        public static object leftShift(global::java.lang.Process self, object arg1)
        {
            throw Unsupported("leftShift(Process, Object)");
        }

        public static object or(global::java.lang.Process self, global::java.lang.Process arg1)
        {
            throw Unsupported("or(Process, Process)");
        }

        public static object pipeTo(global::java.lang.Process self, global::java.lang.Process arg1)
        {
            throw Unsupported("pipeTo(Process, Process)");
        }

        public static void waitForOrKill(global::java.lang.Process self, long arg1)
        {
            throw Unsupported("waitForOrKill(Process, long)");
        }

        public static void waitForProcessOutput(global::java.lang.Process self)
        {
            throw Unsupported("waitForProcessOutput(Process)");
        }

        public static void waitForProcessOutput(global::java.lang.Process self, global::java.io.OutputStream arg1, global::java.io.OutputStream arg2)
        {
            throw Unsupported("waitForProcessOutput(Process, OutputStream, OutputStream)");
        }

        public static void waitForProcessOutput(global::java.lang.Process self, global::java.lang.Appendable arg1, global::java.lang.Appendable arg2)
        {
            throw Unsupported("waitForProcessOutput(Process, Appendable, Appendable)");
        }

        public static void withOutputStream(global::java.lang.Process self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withOutputStream(Process, Closure)");
        }

        public static void withWriter(global::java.lang.Process self, global::groovy.lang.Closure arg1)
        {
            throw Unsupported("withWriter(Process, Closure)");
        }
    }
}
