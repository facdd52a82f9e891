// Stand-in for System.Device.Location (the framework's System.Device assembly, which Mono lacks) and
// the Windows location sensor behind it: the sensor is a device, so this plain stand-in reports one
// fixed position, once, when the watcher starts.
using System;

namespace System.Device.Location
{
    public class GeoCoordinate
    {
        public GeoCoordinate(double latitude, double longitude, double horizontalAccuracy)
        {
            Latitude = latitude;
            Longitude = longitude;
            HorizontalAccuracy = horizontalAccuracy;
        }

        public double Latitude { get; }

        public double Longitude { get; }

        /// <summary>Radius in metres of the circle the position lies in.</summary>
        public double HorizontalAccuracy { get; }
    }

    public class GeoPosition<T>
    {
        public GeoPosition(T location)
        {
            Location = location;
        }

        public T Location { get; }
    }

    public class GeoPositionChangedEventArgs<T> : EventArgs
    {
        public GeoPositionChangedEventArgs(GeoPosition<T> position)
        {
            Position = position;
        }

        public GeoPosition<T> Position { get; }
    }

    public class GeoCoordinateWatcher
    {
        /// <summary>The stand-in sensor's position (Tokyo Station), accurate to 10 m.</summary>
        public static readonly GeoCoordinate StandInPosition = new GeoCoordinate(35.681236, 139.767125, 10.0);

        public event EventHandler<GeoPositionChangedEventArgs<GeoCoordinate>> PositionChanged;

        /// <summary>Starts the sensor, which reports its position at once; true when it started.</summary>
        public bool TryStart(bool suppressPermissionPrompt, TimeSpan timeout)
        {
            PositionChanged?.Invoke(this, new GeoPositionChangedEventArgs<GeoCoordinate>(new GeoPosition<GeoCoordinate>(StandInPosition)));
            return true;
        }

        public void Stop()
        {
        }
    }
}
