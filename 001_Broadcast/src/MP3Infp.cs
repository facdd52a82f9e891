using TagLib;

namespace Broadcast
{
    /// <summary>
    /// Reads the tags and the playing time of an audio file through TagLibSharp.
    /// </summary>
    public static class MP3Infp
    {
        /// <summary>
        /// Throws when the file cannot be read. A tag the file lacks is an empty string.
        /// </summary>
        public static TagInfo LoadTag(string path)
        {
            using (File file = File.Create(path))
            {
                Tag tag = file.Tag;
                int seconds = (int)file.Properties.Duration.TotalSeconds;
                return new TagInfo
                {
                    Title = tag.Title ?? "",
                    Artist = tag.JoinedPerformers ?? "",
                    Album = tag.Album ?? "",
                    TrackNumber = tag.Track == 0 ? "" : tag.Track.ToString(),
                    // The length as minutes:seconds, then the whole seconds in brackets, e.g.
                    // "4:05 (245sec)".
                    Duration = string.Format("{0}:{1:00} ({2}sec)", seconds / 60, seconds % 60, seconds)
                };
            }
        }
    }
}
