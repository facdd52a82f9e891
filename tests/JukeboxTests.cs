using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The jukebox (a music folder listed with its tags and lengths, played, and asked for by viewers'
    // request comments) and reading aloud (through BouyomiChan and through the VoiceText web API),
    // on one started program that is live on the stand-in site.
    public class JukeboxTests : IClassFixture<RepliesTests.Live>
    {
        private readonly RepliesTests.Live live;

        public JukeboxTests(RepliesTests.Live live)
        {
            this.live = live;
        }

        [Fact]
        public void FolderIsListedWithTagsAndLengthAndPlays()
        {
            // Folder slot 1 holds one song, apart from the requests' folder.
            Folder("JukeboxPath1", "PlayList1ToolStripMenuItem_Click", "1.wav", "海の歌");
            Wait("MusicList", list => list.Contains("［00:00:30］ : 試験盤 / 海の歌 / 試験楽団"));
            live.Program.RunMethod("JukeboxPlay_Click");
            Wait("JukeboxTitle", title => title == "海の歌");
            Assert.Equal("試験楽団", live.Program.ControlText("JukeboxArtist"));
            // The remaining time counts down from the song's length as it plays.
            Wait("JukeboxTime", time => time.StartsWith("[00:00:2"));
            // Normalising starts each song from the volume the user set, not from the last song's.
            live.Program.Set("Normalize", true);
            Assert.Equal(Next(), Next());
            // Clearing the next song leaves the placeholder, and clearing that, or opening the
            // folder once the list is cleared, does nothing.
            live.Program.RunMethod("QueClearBtn_Click");
            live.Program.RunMethod("QueClearBtn_Click");
            Assert.Equal("再生キューリスト", live.Program.ControlText("QueList"));
            live.Program.RunMethod("PathClear");
            live.Program.RunMethod("PlayListOpenFolder_Click");
        }

        [Fact]
        public void FlacIsListedWithItsVorbisCommentAndLengthAndShowsItsPicture()
        {
            Folder("JukeboxPath3", "PlayList3ToolStripMenuItem_Click", "1.flac", "森の歌");
            Wait("MusicList", list => list.Contains("［00:00:30］ : 試験盤 / 森の歌 / 試験楽団"));
            // The next-song button plays it whatever was played before.
            live.Program.RunMethod("JukeboxNext_Click");
            Wait("JukeboxTitle", title => title == "森の歌");
            Assert.Equal("試験楽団", live.Program.ControlText("JukeboxArtist"));
            // The cover shows the file's red picture.
            Wait("pictureBox1", colour => colour == "ffff0000");
        }

        [Fact]
        public void RequestCommentPlaysTheFoundSongAndAnswers()
        {
            live.Program.Set("JukeboxRequest", "リクエスト");
            live.Program.Set("JukeboxRequestPre", "前の曲");
            live.Program.Set("JukeboxRequestNext", "次の曲");
            live.Program.Set("JukeboxRequestStop", "曲を止めて");
            live.Program.Set("JukeboxRequestVolume", "音量");
            live.Program.Set("cue", true);
            live.Program.Set("JukeboxSearchFoundCheck", true);
            live.Program.Set("JukeboxSearchFoundRe", "$searchで$titleが見つかりました");
            Folder("JukeboxPath2", "PlayList2ToolStripMenuItem_Click", "1.wav", "川の歌", "2.wav", "山の歌");
            Wait("MusicList", list => list.Contains("山の歌"));
            live.Program.Comment("リクエスト 山");
            live.Posted(" 山で山の歌が見つかりました");
            Wait("JukeboxTitle", title => title == "山の歌");
            live.Program.Set("JukeboxStopCheck", true);
            live.Program.Set("JukeboxStopRe", "曲を止めました");
            live.Program.Comment("曲を止めて");
            live.Posted("曲を止めました");
            // A volume keyword in half-width letters matches a comment typed the same way.
            live.Program.Set("JukeboxRequestVolume", "vol");
            live.Program.Set("JukeboxVolumeChange", true);
            live.Program.Set("JukeboxVolumeChangeRe", "音量を$volumeにしました");
            live.Program.Comment("vol50");
            live.Posted("音量を50にしました");
        }

        [Fact]
        public void CommentIsReadAloudByBouyomiChan()
        {
            live.Program.Set("BouyomiTalk", true);
            live.Program.Set("VoicetextTalk", false);
            // As when the settings window closes: reading is switched on for the chosen reader.
            live.Program.RunMethod("SettingLoad");
            live.Program.Comment("棒読みで読んでね");
            Recorded("bouyomi.log", "\ttalk\t棒読みで読んでね\t");
        }

        [Fact]
        public void CommentIsSpokenThroughTheVoiceTextApi()
        {
            live.Program.Set("BouyomiTalk", false);
            live.Program.Set("VoicetextTalk", true);
            live.Program.Set("VoiceTextServer", live.Server + "/voicetext/v1/");
            live.Program.Set("speed", 100m);
            live.Program.RunMethod("SettingLoad");
            live.Program.Comment("ボイステキストで読んでね");
            Recorded("voicetext.log", "\thikari\tボイステキストで読んでね");
            // A message of 54 characters is spoken faster; once the bar is back at the saved speed,
            // a move of the speed bar is saved.
            string longText = string.Concat(Enumerable.Repeat("長いお知らせです。", 6));
            live.Program.Comment(longText);
            Recorded("voicetext.log", "\thikari\t" + longText);
            Wait("_Voicetext.speed_text", speed => speed == "100");
            Assert.Equal(150m, (decimal)live.Program.Run(w => { Field<TrackBar>(w, "_Voicetext.trackBar2").Value = 150; return ProgramSettings["speed"]; }));
            // A skip while a message is being spoken (the reader waits on the held window thread to
            // show its speed) leaves the message that comes after the skip to be spoken.
            live.Program.Run(w =>
            {
                var voice = Field<Broadcast.Voicetext>(w, "_Voicetext");
                voice.Talk("飛ばす前の話");
                Thread.Sleep(1000);
                voice.TalkSkip();
                voice.Talk("飛ばした後の話");
                return null;
            });
            Recorded("voicetext.log", "\thikari\t飛ばした後の話");
            // A message the API cannot speak (its server unreachable) leaves the queue, and the next
            // one is spoken.
            live.Program.Set("VoiceTextServer", "http://127.0.0.1:1/voicetext/v1/");
            live.Program.Comment("届かない話");
            Started.Wait(() => (int)live.Program.Run(w => Field<object>(w, "_Voicetext.TalkList.Count")) == 0, "the queue stays blocked");
            live.Program.Set("VoiceTextServer", live.Server + "/voicetext/v1/");
            live.Program.Comment("次に届く話");
            Recorded("voicetext.log", "\thikari\t次に届く話");
        }

        /// <summary>
        /// Writes the songs (file name and title pairs, album 試験盤, artist 試験楽団, 30 seconds of
        /// silence; a FLAC file holds a red picture too) in a folder of their own, points the slot at it with the last listed output device
        /// chosen, as the settings window leaves them, and picks the slot from the playlist menu.
        /// </summary>
        private void Folder(string slot, string menu, params string[] songs)
        {
            string folder = Path.Combine(live.Data, slot);
            Directory.CreateDirectory(folder);
            for (int i = 0; i < songs.Length; i += 2)
            {
                string file = Path.Combine(folder, songs[i]);
                if (file.EndsWith(".flac"))
                {
                    // "fLaC", a last STREAMINFO block (block sizes 4096, 8000 Hz, one channel, 16 bits,
                    // 240000 samples, no MD5) and 64 bytes in place of the audio frames, which nothing
                    // here decodes (TagLibSharp gives no length to a file without them).
                    ulong info = (8000UL << 44) | (15UL << 36) | 240000;
                    var flac = Encoding.ASCII.GetBytes("fLaC").Concat(new byte[] { 0x80, 0, 0, 34, 0x10, 0, 0x10, 0, 0, 0, 0, 0, 0, 0 })
                        .Concat(Enumerable.Range(0, 8).Select(b => (byte)(info >> (56 - 8 * b)))).Concat(new byte[16 + 64]);
                    File.WriteAllBytes(file, flac.ToArray());
                    using (TagLib.File media = TagLib.File.Create(file))
                    using (var red = new Bitmap(8, 8))
                    using (var png = new MemoryStream())
                    {
                        Graphics.FromImage(red).Clear(Color.Red);
                        red.Save(png, ImageFormat.Png);
                        media.GetTag(TagLib.TagTypes.FlacMetadata, true).Pictures = new TagLib.IPicture[] { new TagLib.Picture(new TagLib.ByteVector(png.ToArray())) };
                        TagLib.Tag tag = media.GetTag(TagLib.TagTypes.Xiph, true);
                        tag.Title = songs[i + 1];
                        tag.Performers = new[] { "試験楽団" };
                        tag.Album = "試験盤";
                        media.Save();
                    }
                    continue;
                }
                using (var wave = new BinaryWriter(File.Create(file)))
                {
                    int bytes = 8000 * 2 * 30;
                    wave.Write(Encoding.ASCII.GetBytes("RIFF"));
                    wave.Write(36 + bytes);
                    wave.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                    wave.Write(16);
                    wave.Write((short)1);
                    wave.Write((short)1);
                    wave.Write(8000);
                    wave.Write(8000 * 2);
                    wave.Write((short)2);
                    wave.Write((short)16);
                    wave.Write(Encoding.ASCII.GetBytes("data"));
                    wave.Write(bytes);
                    wave.Write(new byte[bytes]);
                }
                using (TagLib.File media = TagLib.File.Create(file))
                {
                    TagLib.Tag tag = media.GetTag(TagLib.TagTypes.Id3v2, true);
                    tag.Title = songs[i + 1];
                    tag.Performers = new[] { "試験楽団" };
                    tag.Album = "試験盤";
                    media.Save();
                }
            }
            Un4seen.Bass.BASS_DEVICEINFO device = Un4seen.Bass.Bass.BASS_GetDeviceInfos().Last();
            live.Program.Set("JukeboxCheck", true);
            live.Program.Set("JukeboxDevice", device.name + " " + device.id);
            live.Program.Set("FileListSort", 1);
            live.Program.Set(slot, folder);
            live.Program.RunMethod(menu);
        }

        /// <summary>Plays the next song as the next-song button does and gives the volume it was started at.</summary>
        private float Next()
        {
            object stream = live.Program.Run(w => Field<object>(w, "stream"));
            live.Program.RunMethod("JukeboxNext_Click");
            Started.Wait(() => !stream.Equals(live.Program.Run(w => Field<object>(w, "stream"))) && !(bool)live.Program.Run(w => Field<object>(w, "MusicPlayLoad")), "no next song");
            return (float)live.Program.Run(w => Field<object>(w, "Volume"));
        }

        /// <summary>Waits (at most a minute) until the text of the main window's control passes the check.</summary>
        private void Wait(string control, Func<string, bool> check)
        {
            Started.Wait(() => check(live.Program.ControlText(control)), control + " shows:\n", () => live.Program.ControlText(control));
        }

        /// <summary>Waits (at most a minute) for a line holding the text in a stand-in server's record.</summary>
        private void Recorded(string record, string text)
        {
            string file = Path.Combine(live.Data, record);
            Started.Wait(() => File.Exists(file) && File.ReadAllText(file).Contains(text), "no " + text + " in " + record);
        }
    }

    public partial class RepliesTests
    {
        public partial class Start
        {
            /// <summary>Runs a method of the main window, public or not, on the window's thread; a handler is given the window and empty event data.</summary>
            public void RunMethod(string method)
            {
                MethodInfo run = window.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                OnUi(() => run.Invoke(window, run.GetParameters().Length == 0 ? null : new object[] { window, EventArgs.Empty }));
            }

            /// <summary>The text of a control of the main window; a list's items one a line; a picture's colour at its middle.</summary>
            public string ControlText(string control)
            {
                object shown = Field<object>(window, control);
                return (string)OnUi(() => shown is ListBox list ? string.Join("\n", list.Items.Cast<object>())
                    : shown is PictureBox box ? ((Bitmap)box.Image).GetPixel(box.Image.Width / 2, box.Image.Height / 2).Name : ((Control)shown).Text);
            }
        }
    }
}
