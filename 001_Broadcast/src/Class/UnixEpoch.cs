using System;

namespace Broadcast.Class
{
    public static class UnixEpoch
    {
        /// <summary>1970-01-01 00:00:00 UTC.</summary>
        public static readonly DateTime Unix = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// The UTC time of a count of seconds since the epoch; callers add the local offset.
        /// </summary>
        public static DateTime FromUnixTime(long unixTime)
        {
            return Unix.AddSeconds(unixTime);
        }
    }
}
