// Stand-in for Un4seen.Bass (Bass.Net) and its BASS audio output: the output is a device, so this
// plain stand-in opens the file, keeps each channel's state (playing, paused, position, length,
// volume and other attributes) with the position running on the clock while a channel plays, and
// lists BASS's "No sound" device 0 and one output device. The file is read through TagLibSharp; no sound is produced.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Un4seen.Bass
{
    public enum BASSActive
    {
        BASS_ACTIVE_STOPPED = 0,
        BASS_ACTIVE_PLAYING = 1,
        BASS_ACTIVE_PAUSED = 3
    }

    public enum BASSAttribute
    {
        BASS_ATTRIB_VOL = 2
    }

    [Flags]
    public enum BASSFlag
    {
        BASS_DEFAULT = 0
    }

    [Flags]
    public enum BASSInit
    {
        BASS_DEVICE_DEFAULT = 0
    }

    public enum BASSMode
    {
        BASS_POS_BYTES = 0
    }

    public class BASS_DEVICEINFO
    {
        public string name;
        public string id;
    }

    public static class BassNet
    {
        /// <summary>Registration only silences the library's own notice; the stand-in has none.</summary>
        public static void Registration(string email, string registrationKey)
        {
        }
    }

    public static class Bass
    {
        private sealed class Channel
        {
            public long Length;
            public int BytesPerSecond;
            public int BlockAlign;
            public long Position;
            public BASSActive State = BASSActive.BASS_ACTIVE_STOPPED;
            public readonly Stopwatch Clock = new Stopwatch();
            public readonly Dictionary<BASSAttribute, float> Attributes = new Dictionary<BASSAttribute, float> { { BASSAttribute.BASS_ATTRIB_VOL, 1f } };

            /// <summary>Moves the position on by the time played since the last look, and stops at the end.</summary>
            public void Update()
            {
                if (State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    return;
                }
                Position += (long)(Clock.Elapsed.TotalSeconds * BytesPerSecond) / BlockAlign * BlockAlign;
                Clock.Restart();
                if (Position >= Length)
                {
                    Position = Length;
                    State = BASSActive.BASS_ACTIVE_STOPPED;
                    Clock.Reset();
                }
            }
        }

        // Device 0 is BASS's "No sound"; the output device is 1.
        private static readonly BASS_DEVICEINFO[] Devices = { new BASS_DEVICEINFO { name = "No sound", id = "" }, new BASS_DEVICEINFO { name = "Default", id = "default" } };
        private static readonly HashSet<int> Initialized = new HashSet<int>();
        private static readonly Dictionary<int, Channel> Channels = new Dictionary<int, Channel>();
        private static readonly object Sync = new object();
        private static int currentDevice = -1;
        private static int nextHandle = 1;

        public static BASS_DEVICEINFO[] BASS_GetDeviceInfos()
        {
            return (BASS_DEVICEINFO[])Devices.Clone();
        }

        /// <summary>Device -1 is the default device. Fails for an unknown device or one already initialised.</summary>
        public static bool BASS_Init(int device, int freq, BASSInit flags, IntPtr win)
        {
            lock (Sync)
            {
                if (device == -1)
                {
                    device = 1;
                }
                if (device < 0 || device >= Devices.Length || !Initialized.Add(device))
                {
                    return false;
                }
                currentDevice = device;
                return true;
            }
        }

        /// <summary>Only an initialised device can be made current.</summary>
        public static bool BASS_SetDevice(int device)
        {
            lock (Sync)
            {
                if (!Initialized.Contains(device))
                {
                    return false;
                }
                currentDevice = device;
                return true;
            }
        }

        /// <summary>Formats are read through TagLibSharp, so a plugin file only has to exist.</summary>
        public static int BASS_PluginLoad(string file)
        {
            lock (Sync)
            {
                return File.Exists(file) ? nextHandle++ : 0;
            }
        }

        /// <summary>Opens the file and gives a stream handle, or 0 when no device is initialised or the file is no readable audio file.</summary>
        public static int BASS_StreamCreateFile(string file, long offset, long length, BASSFlag flags)
        {
            lock (Sync)
            {
                if (currentDevice < 0)
                {
                    return 0;
                }
            }
            Channel channel;
            try
            {
                using (TagLib.File media = TagLib.File.Create(file))
                {
                    int rate = media.Properties.AudioSampleRate > 0 ? media.Properties.AudioSampleRate : 44100;
                    int channels = media.Properties.AudioChannels > 0 ? media.Properties.AudioChannels : 2;
                    int blockAlign = channels * 2;
                    channel = new Channel { BytesPerSecond = rate * blockAlign, BlockAlign = blockAlign };
                    channel.Length = (long)(media.Properties.Duration.TotalSeconds * channel.BytesPerSecond) / blockAlign * blockAlign;
                }
            }
            catch (Exception)
            {
                return 0;
            }
            lock (Sync)
            {
                int handle = nextHandle++;
                Channels[handle] = channel;
                return handle;
            }
        }

        public static bool BASS_StreamFree(int handle)
        {
            lock (Sync)
            {
                return Channels.Remove(handle);
            }
        }

        /// <summary>Starts or resumes the channel; restart plays it from the start.</summary>
        public static bool BASS_ChannelPlay(int handle, bool restart)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return false;
                }
                channel.Update();
                if (restart)
                {
                    channel.Position = 0;
                }
                channel.State = BASSActive.BASS_ACTIVE_PLAYING;
                channel.Clock.Restart();
                return true;
            }
        }

        public static bool BASS_ChannelPause(int handle)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return false;
                }
                channel.Update();
                if (channel.State != BASSActive.BASS_ACTIVE_PLAYING)
                {
                    return false;
                }
                channel.State = BASSActive.BASS_ACTIVE_PAUSED;
                channel.Clock.Reset();
                return true;
            }
        }

        public static bool BASS_ChannelStop(int handle)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return false;
                }
                channel.Update();
                channel.State = BASSActive.BASS_ACTIVE_STOPPED;
                channel.Clock.Reset();
                return true;
            }
        }

        /// <summary>An unknown handle counts as stopped.</summary>
        public static BASSActive BASS_ChannelIsActive(int handle)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return BASSActive.BASS_ACTIVE_STOPPED;
                }
                channel.Update();
                return channel.State;
            }
        }

        /// <summary>Length in bytes of 16-bit PCM, or -1 for an unknown handle.</summary>
        public static long BASS_ChannelGetLength(int handle)
        {
            lock (Sync)
            {
                return Channels.TryGetValue(handle, out Channel channel) ? channel.Length : -1;
            }
        }

        public static long BASS_ChannelGetPosition(int handle)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return -1;
                }
                channel.Update();
                return channel.Position;
            }
        }

        /// <summary>Fails for an unknown handle or a position past the end.</summary>
        public static bool BASS_ChannelSetPosition(int handle, long pos, BASSMode mode)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel) || mode != BASSMode.BASS_POS_BYTES || pos < 0 || pos > channel.Length)
                {
                    return false;
                }
                channel.Update();
                channel.Position = pos / channel.BlockAlign * channel.BlockAlign;
                if (channel.State == BASSActive.BASS_ACTIVE_PLAYING)
                {
                    channel.Clock.Restart();
                }
                return true;
            }
        }

        public static double BASS_ChannelBytes2Seconds(int handle, long pos)
        {
            lock (Sync)
            {
                return Channels.TryGetValue(handle, out Channel channel) && pos >= 0 ? (double)pos / channel.BytesPerSecond : -1;
            }
        }

        public static long BASS_ChannelSeconds2Bytes(int handle, double pos)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel) || pos < 0)
                {
                    return -1;
                }
                return (long)(pos * channel.BytesPerSecond) / channel.BlockAlign * channel.BlockAlign;
            }
        }

        public static bool BASS_ChannelSetAttribute(int handle, BASSAttribute attrib, float value)
        {
            lock (Sync)
            {
                if (!Channels.TryGetValue(handle, out Channel channel))
                {
                    return false;
                }
                channel.Attributes[attrib] = value;
                return true;
            }
        }
    }

    public static class Utils
    {
        /// <summary>
        /// No samples are decoded without the audio library, so no peak is measured: a readable file
        /// reports full scale (peak 1, gain 1), an unreadable one -1 with the peak left as it was.
        /// </summary>
        public static float GetNormalizationGain(string file, float window, double startpos, double endpos, ref float peak)
        {
            if (!File.Exists(file))
            {
                return -1f;
            }
            peak = 1f;
            return 1f;
        }
    }
}

namespace Un4seen.Bass.AddOn.Cd { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.EncOpus { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.Flac { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.Fx { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.Midi { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.Mix { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.AddOn.Sfx { internal static class NamespacePlaceholder { } }
namespace Un4seen.Bass.Misc { internal static class NamespacePlaceholder { } }
