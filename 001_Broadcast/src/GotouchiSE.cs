using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Broadcast
{
    /// <summary>
    /// The local sound effects kept under GotouchiPath: one sound file per area, named after it
    /// (a digit at the end marks a later variant, e.g. 東京2, 東京3), and one folder per speaker.
    /// </summary>
    public class GotouchiSE
    {
        /// <summary>
        /// Makes sure the folder exists, so that sound files can be put there.
        /// </summary>
        public void Update(string path)
        {
            try
            {
                Directory.CreateDirectory(path);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The names, without extension, of the mp3 and wav files in the folder, in ordinal order,
        /// so that a variant comes after the one it replaces. Empty when the folder is missing.
        /// </summary>
        public List<string> Lists(string path)
        {
            if (!Directory.Exists(path))
            {
                return new List<string>();
            }
            return Directory.GetFiles(path)
                .Where(f => f.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".wav", StringComparison.OrdinalIgnoreCase))
                .Select(f => Path.GetFileNameWithoutExtension(f))
                .OrderBy(n => n, StringComparer.Ordinal)
                .ToList();
        }

        /// <summary>
        /// The names of the speakers' folders in the folder, in ordinal order. Empty when the
        /// folder is missing.
        /// </summary>
        public List<string> WhoList(string path)
        {
            if (!Directory.Exists(path))
            {
                return new List<string>();
            }
            return Directory.GetDirectories(path)
                .Select(d => Path.GetFileName(d))
                .OrderBy(n => n, StringComparer.Ordinal)
                .ToList();
        }
    }
}
