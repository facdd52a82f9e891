using System;

namespace Broadcast.Class
{
    public static class UTC
    {
        /// <summary>
        /// This machine's offset from UTC now, in seconds (32400 in Japan).
        /// </summary>
        public static int SetUTC()
        {
            return (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalSeconds;
        }
    }
}
