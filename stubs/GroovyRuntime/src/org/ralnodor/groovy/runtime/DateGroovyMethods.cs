// Stand-in for Groovy's extension methods on Date and Calendar (global::org.ralnodor.groovy.runtime.DateGroovyMethods), a part of the
// Groovy runtime engine, which no served package provides. It holds only the members the generated meta-method
// adapters (009 org/ralnodor/groovy/runtime) call, listed from their call sites. Members that are a one-liner on
// .NET do that plain work; every other member throws NotSupportedException naming the Groovy method.
namespace org.ralnodor.groovy.runtime
{
    public static class DateGroovyMethods
    {
        private static global::System.NotSupportedException Unsupported(string method)
        {
            return new global::System.NotSupportedException("DateGroovyMethods." + method + " is not available: the Groovy runtime is not part of this build");
        }

        /// <summary>
        /// Throws for each clearTime overload, unlike Groovy, where clearTime sets the hour,
        /// minute, second and millisecond of the value to zero and returns it.
        /// </summary>
        public static object clearTime(global::java.sql.Date self)
        {
            throw Unsupported("clearTime(java.sql.Date)");
        }

        public static object clearTime(global::java.util.Calendar self)
        {
            throw Unsupported("clearTime(Calendar)");
        }

        public static object clearTime(global::java.util.Date self)
        {
            throw Unsupported("clearTime(Date)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where copyWith returns a copy with the calendar fields named in
        /// the map set.
        /// </summary>
        public static object copyWith(global::java.util.Calendar self, global::java.util.Map arg1)
        {
            throw Unsupported("copyWith(Calendar, Map)");
        }

        public static object copyWith(global::java.util.Date self, global::java.util.Map arg1)
        {
            throw Unsupported("copyWith(Date, Map)");
        }

        /// <summary>
        /// Throws for both downto overloads, unlike Groovy, where the closure is called for each
        /// day from self back to the end date, inclusive.
        /// </summary>
        public static void downto(global::java.util.Calendar self, global::java.util.Calendar arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Calendar, Calendar, Closure)");
        }

        public static void downto(global::java.util.Date self, global::java.util.Date arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("downto(Date, Date, Closure)");
        }

        /// <summary>
        /// Throws for each format overload, unlike Groovy, where format renders the value with a
        /// SimpleDateFormat pattern, optionally in the given time zone.
        /// </summary>
        public static object format(global::java.util.Calendar self, string arg1)
        {
            throw Unsupported("format(Calendar, String)");
        }

        public static object format(global::java.util.Date self, string arg1)
        {
            throw Unsupported("format(Date, String)");
        }

        public static object format(global::java.util.Date self, string arg1, global::java.util.TimeZone arg2)
        {
            throw Unsupported("format(Date, String, TimeZone)");
        }

        public static object getAt(global::java.util.Calendar self, int arg1)
        {
            throw Unsupported("getAt(Calendar, int)");
        }

        public static object getAt(global::java.util.Date self, int arg1)
        {
            throw Unsupported("getAt(Date, int)");
        }

        public static object getDateString(global::java.util.Date self)
        {
            throw Unsupported("getDateString(Date)");
        }

        public static object getDateTimeString(global::java.util.Date self)
        {
            throw Unsupported("getDateTimeString(Date)");
        }

        public static object getTimeString(global::java.util.Date self)
        {
            throw Unsupported("getTimeString(Date)");
        }

        public static object minus(global::java.sql.Date self, int arg1)
        {
            throw Unsupported("minus(java.sql.Date, int)");
        }

        public static object minus(global::java.sql.Timestamp self, int arg1)
        {
            throw Unsupported("minus(java.sql.Timestamp, int)");
        }

        public static object minus(global::java.util.Calendar self, global::java.util.Calendar arg1)
        {
            throw Unsupported("minus(Calendar, Calendar)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where minus with an int subtracts that many days, and minus of
        /// two dates gives the number of days between them.
        /// </summary>
        public static object minus(global::java.util.Date self, int arg1)
        {
            throw Unsupported("minus(Date, int)");
        }

        public static object minus(global::java.util.Date self, global::java.util.Date arg1)
        {
            throw Unsupported("minus(Date, Date)");
        }

        /// <summary>
        /// Throws, unlike Groovy, where next and previous return the value moved one day forward or
        /// back.
        /// </summary>
        public static object next(global::java.sql.Date self)
        {
            throw Unsupported("next(java.sql.Date)");
        }

        public static object next(global::java.util.Calendar self)
        {
            throw Unsupported("next(Calendar)");
        }

        public static object next(global::java.util.Date self)
        {
            throw Unsupported("next(Date)");
        }

        public static object plus(global::java.sql.Date self, int arg1)
        {
            throw Unsupported("plus(java.sql.Date, int)");
        }

        public static object plus(global::java.sql.Timestamp self, int arg1)
        {
            throw Unsupported("plus(java.sql.Timestamp, int)");
        }

        public static object plus(global::java.util.Date self, int arg1)
        {
            throw Unsupported("plus(Date, int)");
        }

        public static object previous(global::java.sql.Date self)
        {
            throw Unsupported("previous(java.sql.Date)");
        }

        public static object previous(global::java.util.Calendar self)
        {
            throw Unsupported("previous(Calendar)");
        }

        public static object previous(global::java.util.Date self)
        {
            throw Unsupported("previous(Date)");
        }

        public static void putAt(global::java.util.Calendar self, int arg1, int arg2)
        {
            throw Unsupported("putAt(Calendar, int, int)");
        }

        public static void putAt(global::java.util.Date self, int arg1, int arg2)
        {
            throw Unsupported("putAt(Date, int, int)");
        }

        public static void set(global::java.util.Calendar self, global::java.util.Map arg1)
        {
            throw Unsupported("set(Calendar, Map)");
        }

        public static void set(global::java.util.Date self, global::java.util.Map arg1)
        {
            throw Unsupported("set(Date, Map)");
        }

        public static object toCalendar(global::java.util.Date self)
        {
            throw Unsupported("toCalendar(Date)");
        }

        public static object updated(global::java.util.Calendar self, global::java.util.Map arg1)
        {
            throw Unsupported("updated(Calendar, Map)");
        }

        public static object updated(global::java.util.Date self, global::java.util.Map arg1)
        {
            throw Unsupported("updated(Date, Map)");
        }

        public static void upto(global::java.util.Calendar self, global::java.util.Calendar arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Calendar, Calendar, Closure)");
        }

        public static void upto(global::java.util.Date self, global::java.util.Date arg1, global::groovy.lang.Closure arg2)
        {
            throw Unsupported("upto(Date, Date, Closure)");
        }
    }
}
