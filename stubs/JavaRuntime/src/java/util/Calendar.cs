// Stand-in for java.util's Calendar (Gregorian, fields set one by one) and TimeZone.
namespace java.util
{
    public class TimeZone : java.lang.Object
    {
        internal readonly System.TimeZoneInfo zone;

        private TimeZone(System.TimeZoneInfo zone)
        {
            this.zone = zone;
        }

        /// <summary>The zone of an id; "UTC"/"GMT" and unknown ids give UTC, as Java gives GMT for unknown ids.</summary>
        public static TimeZone getTimeZone(string id)
        {
            if (id == "UTC" || id == "GMT")
                return new TimeZone(System.TimeZoneInfo.Utc);
            try
            {
                return new TimeZone(System.TimeZoneInfo.FindSystemTimeZoneById(id));
            }
            catch (System.TimeZoneNotFoundException)
            {
                return new TimeZone(System.TimeZoneInfo.Utc);
            }
        }
    }

    public class Calendar : java.lang.Object
    {
        public const int YEAR = 1, MONTH = 2, DAY_OF_MONTH = 5, HOUR_OF_DAY = 11, MINUTE = 12, SECOND = 13, MILLISECOND = 14;

        private readonly TimeZone zone;

        private readonly int[] fields = new int[15];

        private Calendar(TimeZone zone)
        {
            this.zone = zone;
            System.DateTime now = System.TimeZoneInfo.ConvertTimeFromUtc(System.DateTime.UtcNow, zone.zone);
            fields[YEAR] = now.Year;
            fields[MONTH] = now.Month - 1;
            fields[DAY_OF_MONTH] = now.Day;
            fields[HOUR_OF_DAY] = now.Hour;
            fields[MINUTE] = now.Minute;
            fields[SECOND] = now.Second;
            fields[MILLISECOND] = now.Millisecond;
        }

        public static Calendar getInstance(TimeZone zone)
        {
            return new Calendar(zone);
        }

        public virtual void set(int field, int value)
        {
            fields[field] = value;
        }

        /// <summary>The instant the fields name in the calendar's zone; out-of-range fields roll over as Java's lenient calendar does.</summary>
        public virtual Date getTime()
        {
            var local = new System.DateTime(fields[YEAR], 1, 1, 0, 0, 0, System.DateTimeKind.Unspecified)
                .AddMonths(fields[MONTH]).AddDays(fields[DAY_OF_MONTH] - 1).AddHours(fields[HOUR_OF_DAY])
                .AddMinutes(fields[MINUTE]).AddSeconds(fields[SECOND]).AddMilliseconds(fields[MILLISECOND]);
            System.DateTime utc = System.TimeZoneInfo.ConvertTimeToUtc(local, zone.zone);
            return new Date((long)(utc - Date.Epoch).TotalMilliseconds);
        }
    }
}
