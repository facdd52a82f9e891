// Stand-in for CoordinateSharp: the distance between two coordinates, on a sphere (haversine) or
// on the WGS 84 ellipsoid (Lambert's formula), computed for real.
using System;
using CoordinateSharp.Formatters;

namespace CoordinateSharp
{
    public enum Shape
    {
        Sphere,
        Ellipsoid
    }

    public class Distance
    {
        public Distance(Coordinate c1, Coordinate c2, Shape shape)
        {
            const double a = 6378137.0, f = 1 / 298.257223563;
            if (shape == Shape.Sphere)
            {
                Meters = 6371008.8 * CentralAngle(c1.Latitude.ToRadians(), c2.Latitude.ToRadians(), (c2.Longitude - c1.Longitude).ToRadians());
                return;
            }

            // Reduced latitudes, then Lambert's correction of the central angle for the flattening.
            double b1 = Math.Atan((1 - f) * Math.Tan(c1.Latitude.ToRadians())), b2 = Math.Atan((1 - f) * Math.Tan(c2.Latitude.ToRadians()));
            double sigma = CentralAngle(b1, b2, (c2.Longitude - c1.Longitude).ToRadians());
            if (sigma == 0)
            {
                return;
            }

            double p = (b1 + b2) / 2, q = (b2 - b1) / 2;
            double x = (sigma - Math.Sin(sigma)) * Math.Pow(Math.Sin(p) * Math.Cos(q), 2) / Math.Pow(Math.Cos(sigma / 2), 2);
            double y = (sigma + Math.Sin(sigma)) * Math.Pow(Math.Cos(p) * Math.Sin(q), 2) / Math.Pow(Math.Sin(sigma / 2), 2);
            Meters = a * (sigma - f / 2 * (x + y));
        }

        public double Meters { get; }

        /// <summary>Haversine central angle in radians.</summary>
        private static double CentralAngle(double phi1, double phi2, double dLambda)
        {
            double h = Math.Pow(Math.Sin((phi2 - phi1) / 2), 2) + Math.Cos(phi1) * Math.Cos(phi2) * Math.Pow(Math.Sin(dLambda / 2), 2);
            return 2 * Math.Asin(Math.Min(1, Math.Sqrt(h)));
        }
    }
}
