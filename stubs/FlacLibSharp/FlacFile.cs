// Stand-in for FlacLibSharp: a FLAC file's Vorbis comment and pictures, read by handing on to
// TagLibSharp.
using System;
using System.Collections.Generic;

namespace FlacLibSharp
{
    public class FlacFile : IDisposable
    {
        private readonly TagLib.Flac.File file;

        /// <summary>Throws when the file is missing or no FLAC file.</summary>
        public FlacFile(string path)
        {
            file = new TagLib.Flac.File(path);
        }

        /// <summary>The Vorbis comment block, or null when the file has none.</summary>
        public VorbisComment VorbisComment
        {
            get
            {
                var xiph = file.GetTag(TagLib.TagTypes.Xiph, false) as TagLib.Ogg.XiphComment;
                return xiph == null ? null : new VorbisComment(xiph);
            }
        }

        public List<Picture> GetAllPictures()
        {
            var pictures = new List<Picture>();
            foreach (TagLib.IPicture picture in file.Tag.Pictures)
            {
                pictures.Add(new Picture(picture.Data.Data));
            }
            return pictures;
        }

        public void Dispose()
        {
            file.Dispose();
        }
    }

    public class VorbisComment
    {
        private readonly TagLib.Ogg.XiphComment comment;

        internal VorbisComment(TagLib.Ogg.XiphComment comment)
        {
            this.comment = comment;
        }

        public string Title => Field("TITLE");

        public string Artist => Field("ARTIST");

        public string Album => Field("ALBUM");

        public string TrackNumber => Field("TRACKNUMBER");

        /// <summary>The field's values joined by ", ", or "" when the field is absent.</summary>
        private string Field(string name)
        {
            return string.Join(", ", comment.GetField(name));
        }
    }

    public class Picture
    {
        internal Picture(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }
    }
}
