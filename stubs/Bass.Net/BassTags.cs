// Stand-in for Un4seen.Bass.AddOn.Tags (the tags add-on of Bass.Net): the tags are read for real
// by handing on to TagLibSharp.
using System;
using System.Drawing;
using System.IO;

namespace Un4seen.Bass.AddOn.Tags
{
    public class TAG_INFO
    {
        public string title = "";
        public string artist = "";
        public string album = "";
        private byte[][] pictures = new byte[0][];

        /// <summary>The embedded picture at the index, or null when there is none or it is no image.</summary>
        public Image PictureGetImage(int i)
        {
            if (i < 0 || i >= pictures.Length)
            {
                return null;
            }
            try
            {
                return Image.FromStream(new MemoryStream(pictures[i]));
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        internal static TAG_INFO Read(string file)
        {
            using (TagLib.File media = TagLib.File.Create(file))
            {
                TagLib.Tag tag = media.Tag;
                return new TAG_INFO
                {
                    title = tag.Title ?? "",
                    artist = tag.JoinedPerformers ?? "",
                    album = tag.Album ?? "",
                    pictures = Array.ConvertAll(tag.Pictures ?? new TagLib.IPicture[0], p => p.Data.Data)
                };
            }
        }
    }

    public static class BassTags
    {
        /// <summary>The file's tags, or null when the file cannot be read.</summary>
        public static TAG_INFO BASS_TAG_GetFromFile(string file)
        {
            try
            {
                return TAG_INFO.Read(file);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
