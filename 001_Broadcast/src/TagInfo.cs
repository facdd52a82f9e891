namespace Broadcast
{
    /// <summary>
    /// The tags and playing time that MP3Infp.LoadTag reads from a file.
    /// </summary>
    public class TagInfo
    {
        public string Title { get; set; }

        public string Artist { get; set; }

        public string Album { get; set; }

        public string TrackNumber { get; set; }

        /// <summary>Minutes:seconds and the whole seconds in brackets, e.g. "4:05 (245sec)".</summary>
        public string Duration { get; set; }
    }
}
