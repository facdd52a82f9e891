// Stand-in for CoordinateSharp.Formatters: angle conversions used by the calculations here.
using System;

namespace CoordinateSharp.Formatters
{
    public static class Format
    {
        public static double ToRadians(this double degrees)
        {
            return degrees * Math.PI / 180;
        }

        public static double ToDegrees(this double radians)
        {
            return radians * 180 / Math.PI;
        }
    }
}
