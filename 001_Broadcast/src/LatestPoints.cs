namespace Broadcast
{
    /// <summary>
    /// The location-sharing service's list of the users' latest points.
    /// </summary>
    public class LatestPoints
    {
        public Broadcast.DorakokoPoint[] points { get; set; }
    }
}
