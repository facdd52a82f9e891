// Stand-in for CoordinateSharp: a position on the earth with, for its date, the rise and set of
// the sun and the moon and the moon's phase, computed for real from low-precision positions of
// the sun and the moon (Astronomical Almanac series) and a search for the altitude crossings.
using System;
using CoordinateSharp.Formatters;

namespace CoordinateSharp
{
    public class Coordinate
    {
        internal readonly double Latitude;

        internal readonly double Longitude;

        private readonly DateTime geoDate;

        public Coordinate(double lat, double longi) : this(lat, longi, DateTime.UtcNow)
        {
        }

        /// <summary>The date is local time at Offset hours from UTC (UTC while Offset is 0).</summary>
        public Coordinate(double lat, double longi, DateTime date)
        {
            Latitude = lat;
            Longitude = longi;
            geoDate = date;
        }

        /// <summary>Hours from UTC of the date and of the times CelestialInfo gives.</summary>
        public double Offset { get; set; }

        public Celestial CelestialInfo => new Celestial(Latitude, Longitude, geoDate, Offset);
    }

    public class Celestial
    {
        /// <summary>Altitudes of the centre at rise and set: refraction and semi-diameter, and for
        /// the moon its parallax too.</summary>
        private const double SunHorizon = -0.833, MoonHorizon = 0.125;

        private readonly double lat, lon;

        internal Celestial(double lat, double lon, DateTime date, double offset)
        {
            this.lat = lat;
            this.lon = lon;
            // The local calendar day of the date, as a span of UTC.
            DateTime start = date.Date.AddHours(-offset);
            SunRise = Find(start, offset, true, SunHorizon, Sun);
            SunSet = Find(start, offset, false, SunHorizon, Sun);
            MoonRise = Find(start, offset, true, MoonHorizon, Moon);
            MoonSet = Find(start, offset, false, MoonHorizon, Moon);
            MoonIllum = new MoonIllum(Moon(date.AddHours(-offset)).Longitude - Sun(date.AddHours(-offset)).Longitude);
        }

        /// <summary>Null when the sun does not rise (set) that day.</summary>
        public DateTime? SunRise { get; }

        public DateTime? SunSet { get; }

        public DateTime? MoonRise { get; }

        public DateTime? MoonSet { get; }

        public MoonIllum MoonIllum { get; }

        /// <summary>The first time in the day from start (UTC) when the body's altitude passes the
        /// horizon going up (rising) or down, in local time; null if it does not.</summary>
        private DateTime? Find(DateTime start, double offset, bool rising, double horizon, Func<DateTime, (double RightAscension, double Declination, double Longitude)> body)
        {
            Func<DateTime, double> above = t => Altitude(t, body(t)) - horizon;
            for (int step = 0; step < 144; step++)
            {
                DateTime a = start.AddMinutes(step * 10), b = a.AddMinutes(10);
                if ((above(a) < 0) != rising || (above(b) < 0) == rising)
                {
                    continue;
                }

                // Bisection down to under a second.
                for (int i = 0; i < 10; i++)
                {
                    DateTime m = a.AddTicks((b - a).Ticks / 2);
                    if ((above(m) < 0) == rising)
                    {
                        a = m;
                    }
                    else
                    {
                        b = m;
                    }
                }

                return b.AddHours(offset);
            }

            return null;
        }

        private double Altitude(DateTime utc, (double RightAscension, double Declination, double Longitude) body)
        {
            double siderealTime = 280.46061837 + 360.98564736629 * Days(utc) + lon;
            double hourAngle = (siderealTime - body.RightAscension).ToRadians();
            double phi = lat.ToRadians(), delta = body.Declination.ToRadians();
            return Math.Asin(Math.Sin(phi) * Math.Sin(delta) + Math.Cos(phi) * Math.Cos(delta) * Math.Cos(hourAngle)).ToDegrees();
        }

        /// <summary>Days from J2000.0 (2000-01-01 12:00 UTC).</summary>
        private static double Days(DateTime utc)
        {
            return (utc - new DateTime(2000, 1, 1, 12, 0, 0)).TotalDays;
        }

        private static (double RightAscension, double Declination, double Longitude) Sun(DateTime utc)
        {
            double d = Days(utc);
            double g = (357.528 + 0.9856003 * d).ToRadians();
            double lambda = 280.460 + 0.9856474 * d + 1.915 * Math.Sin(g) + 0.020 * Math.Sin(2 * g);
            return Equatorial(lambda, 0, d);
        }

        private static (double RightAscension, double Declination, double Longitude) Moon(DateTime utc)
        {
            double d = Days(utc), t = d / 36525;
            Func<double, double, double> s = (a, b) => Math.Sin((a + b * t).ToRadians());
            double lambda = 218.32 + 481267.881 * t + 6.29 * s(134.9, 477198.85) - 1.27 * s(259.2, -413335.38) + 0.66 * s(235.7, 890534.23)
                            + 0.21 * s(269.9, 954397.70) - 0.19 * s(357.5, 35999.05) - 0.11 * s(186.6, 966404.05);
            double beta = 5.13 * s(93.3, 483202.03) + 0.28 * s(228.2, 960400.87) - 0.28 * s(318.3, 6003.18) - 0.17 * s(217.6, -407332.20);
            return Equatorial(lambda, beta, d);
        }

        /// <summary>Right ascension and declination from ecliptic longitude and latitude.</summary>
        private static (double RightAscension, double Declination, double Longitude) Equatorial(double lambda, double beta, double d)
        {
            double epsilon = (23.439 - 0.0000004 * d).ToRadians(), l = lambda.ToRadians(), b = beta.ToRadians();
            double ra = Math.Atan2(Math.Sin(l) * Math.Cos(epsilon) - Math.Tan(b) * Math.Sin(epsilon), Math.Cos(l)).ToDegrees();
            double dec = Math.Asin(Math.Sin(b) * Math.Cos(epsilon) + Math.Cos(b) * Math.Sin(epsilon) * Math.Sin(l)).ToDegrees();
            return (ra, dec, lambda);
        }
    }

    public class MoonIllum
    {
        /// <summary>From the moon's elongation, in degrees east of the sun. A principal phase is
        /// named within half a day's motion (6 degrees) of it.</summary>
        internal MoonIllum(double elongation)
        {
            double e = (elongation % 360 + 360) % 360;
            string[] principal = { "New Moon", "First Quarter", "Full Moon", "Third Quarter" };
            string[] between = { "Waxing Crescent", "Waxing Gibbous", "Waning Gibbous", "Waning Crescent" };
            int quarter = (int)Math.Round(e / 90) % 4;
            PhaseName = Math.Abs(e - Math.Round(e / 90) * 90) < 6 ? principal[quarter] : between[(int)(e / 90)];
        }

        public string PhaseName { get; }
    }
}
