// Stand-in for java.util.Date: milliseconds since 1970-01-01T00:00:00Z, shown in the local time zone.
using System;

namespace java.util
{
    public class Date : java.lang.Object, java.lang.Comparable
    {
        internal static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private long fastTime;

        public Date()
            : this(java.lang.System.currentTimeMillis())
        {
        }

        public Date(long date)
        {
            fastTime = date;
        }

        public bool before(Date when)
        {
            return getTime() < when.getTime();
        }

        public bool after(Date when)
        {
            return getTime() > when.getTime();
        }

        public long getTime()
        {
            return fastTime;
        }

        public virtual object clone()
        {
            return MemberwiseClone();
        }

        public override bool equals(object obj)
        {
            return obj is Date other && other.fastTime == fastTime;
        }

        public override int hashCode()
        {
            return (int)fastTime ^ (int)(fastTime >> 32);
        }

        public int compareTo(object other)
        {
            long o = ((Date)other).fastTime;
            return fastTime < o ? -1 : (fastTime == o ? 0 : 1);
        }

        /// <summary>Java's form "EEE MMM dd HH:mm:ss zzz yyyy", e.g. "Thu Jan 01 00:00:00 UTC 1970".</summary>
        public override string toString()
        {
            var invariant = System.Globalization.CultureInfo.InvariantCulture;
            TimeSpan offset;
            long localMillis;
            try
            {
                DateTime utc = Epoch.AddMilliseconds(fastTime);
                offset = TimeZoneInfo.Local.GetUtcOffset(utc);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Beyond .NET's years 1..9999: the zone's standard offset, as Java uses past its rule tables.
                offset = TimeZoneInfo.Local.BaseUtcOffset;
            }
            localMillis = fastTime + (long)offset.TotalMilliseconds;
            long days = floorDiv(localMillis, 86400000L);
            long msOfDay = localMillis - days * 86400000L;
            // Proleptic Gregorian civil date from days since 1970-01-01 (H. Hinnant's algorithm).
            long z = days + 719468;
            long era = floorDiv(z, 146097);
            long doe = z - era * 146097;
            long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
            long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
            long mp = (5 * doy + 2) / 153;
            long day = doy - (153 * mp + 2) / 5 + 1;
            long month = mp < 10 ? mp + 3 : mp - 9;
            long year = yoe + era * 400 + (month <= 2 ? 1 : 0);
            string[] dayNames = { "Thu", "Fri", "Sat", "Sun", "Mon", "Tue", "Wed" };
            string[] monthNames = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
            // Java prints the time zone's short name here (such as "PST"). This stub prints "UTC"
            // for a zero offset and otherwise "GMT" with the signed hours and minutes, so an
            // offset of minus five hours gives "GMT-05:00".
            string zone = offset == TimeSpan.Zero ? "UTC" : "GMT" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString("hh\\:mm", invariant);
            return string.Format(invariant, "{0} {1} {2:00} {3:00}:{4:00}:{5:00} {6} {7}",
                dayNames[(int)(((days % 7) + 7) % 7)], monthNames[month - 1], day,
                msOfDay / 3600000, msOfDay / 60000 % 60, msOfDay / 1000 % 60, zone, year);
        }

        private static long floorDiv(long x, long y)
        {
            long q = x / y;
            return (x % y != 0 && ((x < 0) != (y < 0))) ? q - 1 : q;
        }
    }
}
