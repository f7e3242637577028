using System;

namespace CommonUtils
{
    public static class TimeZoneUtils
    {
        /// <summary>
        /// Converts a UTC time to the clock time of a zone such as "America/New_York". The Kind of
        /// utc is not read: its value is taken as UTC.
        /// </summary>
        public static DateTime UtcToLocal(DateTime utc, string timeZoneId)
        {
            var zone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
            return TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), zone);
        }
    }
}
