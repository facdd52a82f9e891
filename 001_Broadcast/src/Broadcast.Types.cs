namespace Broadcast
{
    public partial class Broadcast
    {
        /// <summary>
        /// One user's latest point from the location-sharing service. distance and direction are
        /// filled here, through out arguments, so they are fields.
        /// </summary>
        public class DorakokoPoint
        {
            public string user { get; set; }
            public string nickname { get; set; }
            public double? lat { get; set; }
            public double? lon { get; set; }
            public double? dir { get; set; }
            public double? altitude { get; set; }
            public double? velocity { get; set; }
            public double? distance;
            public double? direction;
        }

        /// <summary>
        /// A ranking entry: a user's name and count.
        /// </summary>
        public class MVPList
        {
            public string Name { get; set; }
            public int No { get; set; }
        }
    }
}
