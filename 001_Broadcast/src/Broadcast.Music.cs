/*
 * Runs the jukebox side of the form: it keeps a play queue of FileList indexes, plays tracks
 * through BASS, and mirrors track text and cover art to the form and, when open, to
 * _LocationDisplay. Requests and double-clicks enter through JukeBoxAddMusic, which filters them
 * and puts them into Queue. Play takes the queue head, or picks a random or sequential track when
 * the queue is empty, and hands it to MusicPlay. MusicPlay loads and starts the stream on a
 * background task, then refills an empty queue with the next pick. The indexes start at 1 and
 * appear in MusicList at num - 1. PlayList30 holds recent play times, and numbers and
 * PreviousNumbers hold the shuffle pool and the play history.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using FlacLibSharp;
using Un4seen.Bass;
using Un4seen.Bass.AddOn.Tags;
using Microsoft.VisualBasic;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        #region JukeBox

        #region プレイリスト

        /// <summary>
        /// Adds FileList[index] to the queue. Flag true marks a remote request carrying IP, which
        /// is announced and recorded in the database. Flag false is a local pick, which goes to the
        /// front of the queue and is not announced.
        /// </summary>
        private void JukeBoxAddMusic(int index, string IP, bool Flag)
        {
            // Only requests are held back by the recent-play rule. Local picks skip it.
            if (Flag)
            {
                foreach (var playlist in PlayList30)
                {
                    if (playlist.Key == index) //プレイリスト30曲以内が判定
                    {
                        // PlayList30 maps an index to the time it last started in Play. With a
                        // PlayListRequestWait of 30, a track started 12 minutes ago is refused.
                        TimeSpan ts = new TimeSpan(DateTime.Now.Ticks - playlist.Value.Ticks);
                        if (ts.TotalMinutes < (int)Properties.Settings.Default.PlayListRequestWait)
                            return;
                    }
                }
            }
            // The entry is dropped whether or not the request goes on, so a refused request also
            // clears its recent-play record.
            PlayList30.Remove(index); //プレイリスト30曲リストに既にアレば消す

            // A track already waiting in Queue, or the one now playing, is never queued a second
            // time.
            if (Queue.IndexOf(index) < 0 && PlayNowNum != index) //Queに登録されているか & 今流れている曲は除外
            {
                var file = FileList[index]; string title = "", artist = "", album = "", track = "";
                MakeTag(file, BassTags.BASS_TAG_GetFromFile(file), ref title, ref artist, ref album, ref track);

                if (!Properties.Settings.Default.SameRequest) //同リクエストを許可しない設定
                {
                    foreach (var item in QueList.Items) //Queを検索
                    {
                        string queListItem = item.ToString().Replace("/ ", "");
                        int colonIndex = queListItem.IndexOf(":") + 2; //タイトル始まりを調べる
                        string queText = queListItem.Substring(colonIndex).Remove(queListItem.Length - 15).Replace("　［", "");

                        // The match is by substring, so any queued entry that contains the new
                        // track's title, artist or album blocks the request. For example, an album
                        // name shared by two tracks is enough.
                        if ((!string.IsNullOrEmpty(title) && queText.Contains(title)) ||
                            (!string.IsNullOrEmpty(artist) && queText.Contains(artist)) ||
                            (!string.IsNullOrEmpty(album) && queText.Contains(album)))
                        {
                            return;
                        }
                    }

                    // Also refuses a track that shares the title, artist or album of the one now
                    // shown as playing.
                    if (title == JukeboxTitle.Text || artist == JukeboxArtist.Text || album == Album)
                    {
                        return;
                    }
                }

                // NextNum is the track that MusicPlay picked by itself when the queue ran dry. A
                // new entry replaces that pick at the head instead of waiting behind it.
                if (NextNum != -1 && Queue.Count > 0 && Queue[0] == NextNum) //次の曲(Queue[0])削除判定
                {
                    Queue.RemoveAt(0); //次の曲前提だから0だけ消す
                }

                if (Flag)
                {
                    string Ov = "";
                    // The database call can set Ov to "True" to refuse the request, and then
                    // nothing is queued or announced.
                    Class.Database.AddRequest(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), DateTime.Now.Ticks.ToString(), ref Ov, IP, index.ToString(), title, artist, album);

                    if (Ov == "True")
                        return;

                    Queue.Add(index); //キューリストに追加
                    SetCueList(); //キューリスト追加

                    // Fills the $title, $artist and $album placeholders of the reply template with
                    // this track's tags.
                    var Re = Properties.Settings.Default.PlayListOnServerRe
                        .Replace("$title", title).Replace("$artist", artist).Replace("$album", album);

                    // Sent as a chat post while a broadcast is live, and otherwise read aloud by
                    // Bouyomi.
                    if (Class.LiveParameter.StartLive) //放送開始中
                        PostMessage(Re);
                    else
                        Bouyomi(Re, true, false); //棒読みちゃん読み上げ
                }
                else
                {
                    Queue.Insert(0, index);
                    SetCueList(); //キューリスト追加
                }
            }
        }

        #endregion

        #region MusicList操作

        //タグ情報エクスポート
        private void TagExport_Click(object sender, EventArgs e)
        {
            // Writes the current search result list to a text file named after the music folder
            // slot whose radio button is checked. Slot 1 is used when none of slots 2 to 4 is
            // checked.
            if (SearchMusicList.Count > 0)
            {
                using (var fbd = new FolderBrowserDialog())
                {
                    fbd.Description = "フォルダを指定してください。";
                    fbd.RootFolder = Environment.SpecialFolder.Desktop; //ここで任意でスペシャルフォルダを配置できる
                    //フォルダ選択ダイアログボックスの表示。戻り値はDialogResult列挙型
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        string filename = Properties.Settings.Default.JukeboxPlayListName1; //MusicFolderPath

                        if (MusicFolderPath2.Checked)
                            filename = Properties.Settings.Default.JukeboxPlayListName2;
                        else if (MusicFolderPath3.Checked)
                            filename = Properties.Settings.Default.JukeboxPlayListName3;
                        else if (MusicFolderPath4.Checked)
                            filename = Properties.Settings.Default.JukeboxPlayListName4;

                        var FileName = fbd.SelectedPath + "/" + filename + ".txt";

                        var i = 0;
                        // The file is overwritten (append is false) and encoded with the form's
                        // enc field.
                        using (var stream = new StreamWriter(FileName, false, enc)) //文字コード指定
                        {
                            foreach (var item in SearchMusicList) //文字列リストから1つずつデータを取り出して書き込み
                            {
                                try
                                {
                                    // The first entry (i == 0) is not written. Every later entry
                                    // goes on its own line ending in CRLF, and a failed write
                                    // skips that entry only.
                                    if (i > 0)
                                    {
                                        stream.Write(item.ToString() + "\r\n"); //引用符＋\nで改行する
                                    }
                                }
                                catch { }

                                i++;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region 再生

        /// <summary>
        /// Returns the track length as "hh:mm:ss" text by trying three sources in turn. Each later
        /// source runs only when the earlier result is empty or cannot be parsed as a time.
        /// </summary>
        private string GetMusicTime(string File)
        {
            var MusicTime = "";

            try
            {
                var DemoFileName = MP3Infp.LoadTag(File);
                // Reads the second space-separated token of the MP3Infp duration with "(" and
                // "sec)" removed. For example, a text such as "3:25 (205sec)" gives 205, which
                // becomes "00:03:25".
                if (int.TryParse(DemoFileName.Duration.Split(' ')[1].Replace("(", "").Replace("sec)", ""), out int seconds))
                {
                    TimeSpan ts = new TimeSpan(0, 0, seconds);
                    MusicTime = ts.ToString();
                }
            }
            catch { MusicTime = ""; }
            try
            {
                if (string.IsNullOrEmpty(MusicTime) || !DateTime.TryParse(MusicTime, out _))
                {
                    // Second try: opens the file as a BASS stream on the jukebox device only to
                    // read its byte length, and frees the stream at once.
                    Device = GetDevice(false);
                    Bass.BASS_SetDevice(Device); //0.6.0.13
                    Bass.BASS_Init(Device, 44100, BASSInit.BASS_DEVICE_DEFAULT, System.IntPtr.Zero);
                    int MusicStream = Bass.BASS_StreamCreateFile(File, 0, 0, BASSFlag.BASS_DEFAULT);
                    double MusicLength = Bass.BASS_ChannelBytes2Seconds(MusicStream, Bass.BASS_ChannelGetLength(MusicStream)); //in secs 
                    Bass.BASS_StreamFree(MusicStream);
                    // Fractions of a second are floored, so 205.9 s shows as 00:03:25.
                    TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Floor(MusicLength)));
                    MusicTime = ts.ToString();
                }
            }
            catch { MusicTime = ""; }
            try
            {
                // "-00:00:01" is the text a negative BASS length of -1 s turns into, so it is
                // treated as a failure like an empty result.
                if (string.IsNullOrEmpty(MusicTime) || MusicTime == "-00:00:01" || !DateTime.TryParse(MusicTime, out _))
                {
                    using (ShellObject shell = ShellObject.FromParsingName(File))
                    {
                        IShellProperty prop = shell.Properties.System.Media.Duration;
                        var t = (ulong?)prop?.ValueAsObject;

                        if (t != null)
                        {
                            // The shell Duration property is counted in 100 ns units, which equal
                            // TimeSpan ticks, so it converts directly.
                            MusicTime = TimeSpan.FromTicks((long)t).ToString(@"hh\:mm\:ss");
                        }
                    }
                }
            }
            catch { MusicTime = "00:00:00"; }  //拡張子で読み込めないのはスキップ

            // Gives "00:00:00" only when the shell lookup itself throws. An empty result from all
            // three tries comes back as "".
            return MusicTime;
        }

        /// <summary>
        /// Resets the track display to its placeholders after a short delay on a background task.
        /// The title placeholder is skipped while JukeboxNowLoading is set.
        /// </summary>
        private void JukeboxLoading()
        {
            Task.Run(() =>
            {
                Thread.Sleep(100);
                if (!JukeboxNowLoading)
                {
                    JukeboxTitle.Text = "Song Title";
                }
                JukeboxArtist.Text = "Artist Name";
                Album = "Album Title";
                JukeboxTime.Text = "[00:00:00]";
                if (_LocationDisplay != null) { _LocationDisplay.MusicTime.Text = "［00:00:00］"; }
                // Puts both scroll positions back at their start so that JukeBoxScroll_DoWork
                // starts again from the left edge.
                ScrollLabel1 = ScrollLabel1DefaultX;
                ScrollLabel2 = ScrollLabel2DefaultX;
                JukeboxTitle.Location = new Point(ScrollLabel1DefaultX, ScrollLabel1DefaultY);
                JukeboxArtist.Location = new Point(ScrollLabel2DefaultX, ScrollLabel2DefaultY);

                Application.DoEvents();
            });
        }

        //プレイリストダブルクリック時の動作
        private void MusicList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedIndex is 0-based and the play numbers are 1-based, so the first row is track
            // 1. Double-clicking the track already in PlayNo does nothing.
            if (PlayNo != MusicList.SelectedIndex + 1)
            {
                PlayNo = MusicList.SelectedIndex + 1;
                // The NextAddMusic setting decides between playing now and putting the track at
                // the front of the queue as a local pick (Flag false, no IP).
                if (!Properties.Settings.Default.NextAddMusic)
                {
                    MusicPlay(PlayNo);
                }
                else
                {
                    JukeBoxAddMusic(PlayNo, null, false);
                }
            }
        }

        #endregion

        #region 検索機能

        private void MusicSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key ('\r') starts a search.
            if (e.KeyChar == '\r') //\rを判定
            {
                SearchMusic(MusicSearch.Text);
            }
        }

        private void MusicSearchButton_Click(object sender, EventArgs e)
        {
            SearchMusic(MusicSearch.Text);
        }

        private void SearchMusic(string SearchText)
        {
            // Prefixes the JukeboxRequest setting to the typed text, so that JukeboxReq receives
            // it in the same form as an incoming request.
            SearchText = Properties.Settings.Default.JukeboxRequest + SearchText;
            JukeboxReq(SearchText, false, true, false, "");
            MusicSearch.Text = "";
        }

        #endregion

        //再生順リスト
        #region Random
        public void FileListRnd()
        {
            // Rebuilds the shuffle pool as every FileList index from 1 up to Count - 1. Index 0 is
            // never in the pool.
            numbers = new List<int>(); //シャッフルしたい順番
            for (int i = 1; i < FileList.Count; i++)
            {
                numbers.Add(i);
            }
        }
        /// <summary>
        /// Picks a random index from the shuffle pool. MusicPlay removes each played index from the
        /// pool, so no track repeats until the pool is empty. The pool is then refilled and the
        /// history cleared.
        /// </summary>
        public int Random()
        {
            if (numbers.Count == 0)
            {
                FileListRnd();
                PreviousNumbers = new List<int>();
            }

            // Class.RandomManager.Next(n) selects a position in the pool, so the value returned is
            // a file index and not a position.
            int r = numbers[Class.RandomManager.Next(numbers.Count)];
            //0なら再抽選
            if (r == 0)
                MusicNext();

            return r;
        }
        #endregion

        #region CueList

        //曲情報リスト化
        private void SetCueList()
        {
            try
            {
                int i = 1;
                QueList.Items.Clear();
                foreach (var item in Queue)
                {
                    // Reads each file's tags and duration every time the list is rebuilt, so the
                    // cost grows with the queue length.
                    var ST = MakeTitle(FileList[item]) + "　［" + GetMusicTime(FileList[item]) + "］";
                    if (i == 1)
                    {
                        // Only the head of the queue is copied to the location display and to
                        // NextMusicTitle.
                        QueList.Items.Add("次の曲 : " + ST);
                        if (_LocationDisplay != null) { _LocationDisplay.MusicNext.Text = ST; }
                        NextMusicTitle = ST;

                    }
                    else
                    {
                        QueList.Items.Add(i.ToString() + " : " + ST);
                    }

                    i++;
                }
                // Throws when the queue is empty. The catch leaves the list cleared and the
                // selection unset.
                QueList.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Builds display text for a file from its tags through the three-argument MakeTitle.
        /// Returns "" if reading the tags throws.
        /// </summary>
        private string MakeTitle(string FileName)
        {
            string semTitle = "";
            try
            {
                string title = "", artist = "", album = "", track = ""; MakeTag(FileName, BassTags.BASS_TAG_GetFromFile(FileName), ref title, ref artist, ref album, ref track);
                var SemiTitle = MakeTitle(album, title, artist);
                semTitle = SemiTitle;
            }
            catch { }

            return semTitle;
        }
        #endregion

        #region Play

        /// <summary>
        /// Widens the drop-down to fit its longest entry plus 25 px, capped at the width of the
        /// screen's working area. It is never narrower than the combo box.
        /// </summary>
        private void QueList_DropDown(object sender, EventArgs e)
        {
            QueList.DropDownWidth = QueList.Width;
            using (Graphics g = CreateGraphics())
            {
                float maxWidth = 0;
                foreach (var item in QueList.Items)
                {
                    maxWidth = Math.Max(maxWidth, g.MeasureString(item.ToString(), Font).Width);
                }
                maxWidth += 25;
                // Rounds the measured float width. For example, 310.4 + 25 = 335.4 becomes 335 px.
                var decimalMax = decimal.Round((decimal)maxWidth, 0);
                var y = (int)decimalMax;

                if (y > Screen.GetWorkingArea(this).Width)
                {
                    y = Screen.GetWorkingArea(this).Width;
                }

                // Only grows the width, because DropDownWidth was reset to the box width just
                // above.
                if (y > QueList.DropDownWidth)
                {
                    QueList.DropDownWidth = y;
                }
            }
        }

        /// <summary>
        /// Clears the focus so that the combo box does not stay highlighted after the list closes.
        /// </summary>
        private void QueList_DropDownClosed(object sender, EventArgs e)
        {
            // フォームから選択を解除する
            this.ActiveControl = null;
        }

        //キューリスト再生
        public void Play()
        {
            // Starts the next track: the queue head if there is one, and otherwise a random or
            // sequential choice.
            try
            {
                if (Queue.Count > 0)
                {
                    PlayNo = Queue[0]; //次の方も全部この関数を通るから共通処理ではQueueの削除はだめ
                                       //bpmは次の曲を対象にして再生しているから問題なし
                    PlayList30.Remove(PlayNo); //プレイリスト30に記載されて、再生されたら更新されるように
                    // Re-adding stamps the current time, which JukeBoxAddMusic then compares
                    // against PlayListRequestWait.
                    PlayList30.Add(PlayNo, DateTime.Now);
                    Queue.RemoveAt(0); //キューリストから削除
                    MusicPlay(PlayNo);
                }
                else
                {
                    if (Properties.Settings.Default.JukeboxRandom)
                        PlayNo = Random();
                    else
                    {
                        // The PlayNo setting holds the next sequential index, because MusicPlay
                        // saves PlayNo + 1 after each start. Past the last file it wraps to 1 and
                        // clears the history.
                        PlayNo = Properties.Settings.Default.PlayNo;
                        if (PlayNo >= FileList.Count)
                        {
                            PreviousNumbers = new List<int>();
                            PlayNo = 1;
                        }
                    }

                    // Index 0 is never played.
                    if (PlayNo != 0)
                        MusicPlay(PlayNo);
                }
            }
            catch { }
        }
        #endregion

        #region MusicPlay

        /// <summary>
        /// Looks up the BASS device whose "name id" text equals the saved setting (DeviceSE or
        /// JukeboxDevice). It returns that device's position in the device list, or 0 when none
        /// matches.
        /// </summary>
        private int GetDevice(bool SE)
        {
            bool BoolFlag = false;
            int i = 0;
            BASS_DEVICEINFO[] infos = Bass.BASS_GetDeviceInfos(); //0.6.0.13

            // i advances together with d, so after a break it equals the matching device's
            // position.
            for (int d = 0; d < infos.Length; d++, i++)
            {
                var info = infos[d];
                var devices = info.name + " " + info.id;
                // info.name: デバイス名
                if (SE)
                {
                    if (devices == Properties.Settings.Default.DeviceSE)
                    {
                        BoolFlag = true;
                        break;
                    }
                }
                else
                {
                    if (devices == Properties.Settings.Default.JukeboxDevice)
                    {
                        BoolFlag = true;
                        break;
                    }
                }
            }

            if (BoolFlag)
                return i;
            else
                return 0;
        }

        //再生
        private void MusicPlay(int num)
        {
            // The bookkeeping runs on the calling thread before loading. It records the track for
            // MusicPrevious, takes it out of the shuffle pool, selects its row and saves the
            // history.
            PreviousNumbers.Add(num);
            numbers.Remove(num);
            MusicList.SelectedIndex = num - 1;
            try
            {
                Class.Database.SavePreviousNumbers(PreviousNumbers);
            }
            catch { }

            //音楽を再生する
            Task.Run(() =>
            {
                // MusicPlayLoad makes a call that arrives while another track is still loading
                // return without playing. The finally block clears it on every path.
                if (!MusicPlayLoad)
                {
                    try
                    {
                        MusicPlayLoad = true; MusicPlayNow = false; //再生テスト
                        progressBar1.Value = progressBar1.Minimum; //アクティブ化時プログレスバーの色変更処理以降から入れようかと思ったけど、タグのインポートもプログレスバーあるので

                        OnMusicStart();

                        try
                        {
                            // Stops and frees the previous stream before a new one is created, so
                            // that two tracks never play at once.
                            Bass.BASS_ChannelStop(stream); //停止ボタンで再生ない時の音声コントロール用
                                                           //曲再生前  
                            Bass.BASS_StreamFree(stream); //ストリームは直接mixerの挿入されていないので停止して開放
                        }
                        catch { }

                        files = FileList[num];

                        if (File.Exists(files))
                        {
                            // Selects and initialises the configured output device before every
                            // track, so that a changed device setting applies to the next track.
                            Device = GetDevice(false);
                            Bass.BASS_SetDevice(Device); //0.6.0.13
                            Bass.BASS_Init(Device, 44100, BASSInit.BASS_DEVICE_DEFAULT, System.IntPtr.Zero);

                            stream = Bass.BASS_StreamCreateFile(files, 0, 0, BASSFlag.BASS_DEFAULT); //曲再生準備 BASS_SAMPLE_FLOATを使うと0.0になる

                            //0.6.2.4で違う設定音量が上書きされてたので修正
                            if (Properties.Settings.Default.JukeboxVolumeMax && !MasterVolumeMute)
                            {
                                // With JukeboxVolumeMax set and not muted, each track starts at
                                // MaxVolume.
                                Volume = MaxVolume;
                            }

                            if (Properties.Settings.Default.Normalize)
                            {
                                float mag = MaxVolume; //pub変数使うと何かエラーになる？
                                // GetNormalizationGain scans the file and writes its gain value
                                // into mag, which starts at MaxVolume.
                                Utils.GetNormalizationGain(files, 1, -1, -1, ref mag);
                                // The gain applies to the volume the user set: while Volume is
                                // still the last track's result, it starts again from the volume
                                // that result was made from.
                                if (Volume == NormalizedVolume)
                                {
                                    // NormalizedVolume is the result of the last normalisation. If
                                    // Volume still equals it, the base goes back to
                                    // NormalizedFrom, so that gains do not build up from track to
                                    // track.
                                    Volume = NormalizedFrom;
                                }
                                NormalizedFrom = Volume;
                                // Equals Volume × (2 − mag) + 0.01. For example, Volume 0.5 and
                                // mag 0.8 give 0.5 × 1.2 + 0.01 = 0.61.
                                Volume = (Volume * (1 - mag + 1)) + 0.01f;
                                // Two clamps follow: the volume never goes above 1, nor more than
                                // 0.1 above MaxVolume.
                                if (Volume > 1)
                                {
                                    //1%は上げる事になるので
                                    Volume = 1f;
                                }
                                if (Volume > MaxVolume + 0.1f)
                                {
                                    //1%は上げるので
                                    Volume = MaxVolume + 0.1f;

                                }
                                NormalizedVolume = Volume;
                            }

                            // The remaining state is set only when playback really starts. A
                            // failed start leaves MusicPlayNow false.
                            if (Bass.BASS_ChannelPlay(stream, false)) //ここはストリーム流し込んでるだけだから設定は再生前にやっても問題なし
                            {
                                MusicPlayNow = true;
                                Bass.BASS_ChannelSetAttribute(stream, BASSAttribute.BASS_ATTRIB_VOL, Volume);
                                NonDevice = 0;
                                PlayNowNum = num;

                                //曲の長さを計測する
                                double MusicLength = Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetLength(stream)); //in secs 
                                double MusicCurrently = Bass.BASS_ChannelBytes2Seconds(stream, Bass.BASS_ChannelGetPosition(stream)); //現在位置
                                // The remaining length in whole seconds. Right after start the
                                // position is 0, so this is the track length, such as 205 for
                                // 205.9 s.
                                int SubMusicTotalMusic = Convert.ToInt32(Math.Floor(MusicLength)) - Convert.ToInt32(Math.Floor(MusicCurrently));
                                TimeSpan ts = new TimeSpan(0, 0, SubMusicTotalMusic);
                                MusicTotalTime = ts.ToString();
                                // MusicTotalMinute holds seconds despite its name, and
                                // ProgressBar1_MouseClick uses it as seconds when seeking.
                                MusicTotalMinute = SubMusicTotalMusic.ToString();
                                // Saves the next sequential index for Play and for the refill just
                                // below.
                                Properties.Settings.Default.PlayNo = PlayNo + 1;
                                SetCueList(); //キューリスト再生
                                              //情報入力
                                Invoke(new Action(() => { TagInfo(); }));
                                //キューリストに何もなければ再度作成
                                if (Queue.Count == 0)
                                {
                                    // Queues a next track in advance when the queue is empty.
                                    // NextNum marks it so that JukeBoxAddMusic can replace it with
                                    // a real request.
                                    if (Properties.Settings.Default.JukeboxRandom)
                                        NextNum = Random();
                                    else
                                    {
                                        NextNum = Properties.Settings.Default.PlayNo;
                                        if (NextNum >= FileList.Count)
                                            NextNum = 1;
                                    }

                                    Queue.Add(NextNum);
                                    SetCueList();
                                }
                            }

                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        MusicPlayLoad = false;
                    }
                }
            });
        }

        #region 再生・停止のページ変更動作

        /// <summary>
        /// Switches the play button and the menu item to their pause state on the UI thread. The
        /// button text is left alone while VolumeFlag is set.
        /// </summary>
        private void OnMusicStart()
        {
            this.Invoke(new Action(() =>
            {
                if (!VolumeFlag)
                    JukeboxPlay.Text = "一時停止";

                MusicStartToolStripMenuItem.Text = "一時停止";
                MusicStartToolStripMenuItem.Image = Properties.Resources.Stop_on_Black; ;
            }));
        }

        /// <summary>
        /// Switches the same controls back to their play state. The button text is again left alone
        /// while VolumeFlag is set.
        /// </summary>
        private void OnMusicStop()
        {
            this.Invoke(new Action(() =>
            {
                if (!VolumeFlag)
                    JukeboxPlay.Text = "再 生";

                MusicStartToolStripMenuItem.Text = "再生";
                MusicStartToolStripMenuItem.Image = Properties.Resources.Start_on_Black;
            }));
        }
        #endregion

        //Taginfoの引用
        private void TagInfo()
        {
            // Reads the playing file's tags, shows them, announces the track, and then draws its
            // cover art.
            Un4seen.Bass.AddOn.Tags.TAG_INFO tagInfo = BassTags.BASS_TAG_GetFromFile(files);

            //タイトルアーティスト名
            try
            {
                // Fills the shared MusicTitle, MusicArtist, MusicAlbum and MusicTrack fields,
                // which the announcement below relies on.
                MakeTag(files, tagInfo, ref MusicTitle, ref MusicArtist, ref MusicAlbum, ref MusicTrack);
                this.Invoke(new Action(() =>
                {
                    if (string.IsNullOrEmpty(MusicTitle)) { JukeboxTitle.Text = "Song Title"; } else { JukeboxTitle.Text = MusicTitle; };
                    if (string.IsNullOrEmpty(MusicArtist)) { JukeboxArtist.Text = "Artist Name"; } else { JukeboxArtist.Text = MusicArtist; }
                    if (string.IsNullOrEmpty(MusicAlbum)) { Album = "Album Title"; } else { Album = MusicAlbum; }

                    // Restarts the scrolling of both labels from their default positions for the
                    // new text.
                    ScrollLabel1 = ScrollLabel1DefaultX;
                    ScrollLabel2 = ScrollLabel2DefaultX;
                    JukeboxTitle.Location = new Point(ScrollLabel1DefaultX, ScrollLabel1DefaultY);
                    JukeboxArtist.Location = new Point(ScrollLabel2DefaultX, ScrollLabel2DefaultY);

                    if (_LocationDisplay != null)
                    {
                        _LocationDisplay.MusicTitle.Text = JukeboxTitle.Text;
                        _LocationDisplay.MusicArtist.Text = JukeboxArtist.Text;
                        _LocationDisplay.MusicAlbum.Text = Album;
                        _LocationDisplay.ScrollMusicTitleValue = 0;
                        _LocationDisplay.ScrollMusicArtistValue = 0;
                        _LocationDisplay.MusicTitle.Location = new Point(0, 0);
                        _LocationDisplay.MusicArtist.Location = new Point(0, 0);
                    }
                }));
                //タイトルコールバック関数
                if (Properties.Settings.Default.JukeboxTitleCheck)
                {
                    #region ★
                    //1. 設定されている文字列だけ棒読みちゃんに投げる
                    //2. $○○でタグ情報のそれぞれ読むためのが関数共通で使えそう
                    string re = Properties.Settings.Default.JukeboxReTitle;
                    // A template is dropped whole if it uses a placeholder whose tag is empty. For
                    // example, "$artist - " with no artist tag adds nothing to the text.
                    if ((re.Contains("$title") && string.IsNullOrEmpty(MusicTitle)) ||
                        (re.Contains("$artist") && string.IsNullOrEmpty(MusicArtist)) ||
                        (re.Contains("$album") && string.IsNullOrEmpty(MusicAlbum)))
                    {
                        re = "";
                    }
                    string re2 = Properties.Settings.Default.JukeboxReArtist;
                    if ((re2.Contains("$title") && string.IsNullOrEmpty(MusicTitle)) ||
                        (re2.Contains("$artist") && string.IsNullOrEmpty(MusicArtist)) ||
                        (re2.Contains("$album") && string.IsNullOrEmpty(MusicAlbum)))
                    {
                        re2 = "";
                    }
                    string re3 = Properties.Settings.Default.JukeboxReAlbum;
                    if ((re3.Contains("$title") && string.IsNullOrEmpty(MusicTitle)) ||
                        (re3.Contains("$artist") && string.IsNullOrEmpty(MusicArtist)) ||
                        (re3.Contains("$album") && string.IsNullOrEmpty(MusicAlbum)))
                    {
                        re3 = "";
                    }

                    var AllTagInfo = re + re2 + re3;
                    // With all three templates dropped, the file name without its extension is
                    // announced instead.
                    if (string.IsNullOrEmpty(AllTagInfo)) { AllTagInfo = Path.GetFileNameWithoutExtension(files); }//なければそもそもいれても争いが起きるので
                    var Rx = Properties.Settings.Default.JukeboxRePrefix + AllTagInfo + Properties.Settings.Default.JukeboxReSuffix;
                    // NonConvert is set just before this track announcement is sent.
                    NonConvert = true;
                    if (Class.LiveParameter.StartLive) //放送開始中
                        PostMessage(Rx);
                    else
                        Bouyomi(Rx, false, false); //棒読みちゃん読み上げ
                    #endregion
                }

            }
            catch
            {
            }

            //アートワークコールバック
            this.Invoke(new Action(() =>
            {
                try
                {


                    {  //アートワーク画像
                        // Shows the no-image picture first and saves it. If no artwork can be
                        // read, the exception leaves these defaults in place.
                        pictureBox1.Image = Properties.Resources.NoImage_Black;
                        //全部No Image
                        if (Properties.Settings.Default.GrayScale)
                        { JacketIcon = Properties.Resources.NoImage_Black; }
                        else
                        { JacketIcon = Properties.Resources.NoImage; }

                        SaveJacketIcon();

                        FlacLibSharp.Picture flacpict = null;
                        Bitmap bmp = new Bitmap(pictureBox1.Width, pictureBox1.Height);
                        using (Graphics g = Graphics.FromImage(bmp))
                        {
                            // Takes the first picture in the BASS tag data. A file without one
                            // fails here and falls into the catch.
                            Image img = tagInfo.PictureGetImage(0);

                            if (files.EndsWith(".flac") || files.EndsWith(".FLAC"))
                            {
                                //flacのタグはUn4seenのBASS_TAG_APE_BINARYのフォーマット取得に対応していないのと手動で何も無い時のhexがわからなかった為FlacLibSharp導入
                                List<FlacLibSharp.Picture> p = new List<FlacLibSharp.Picture>();//readonly blockとやらで参照変更できねえ
                                // FLAC files take their first embedded picture from FlacLibSharp
                                // instead. An empty picture list throws at p[0].
                                using (FlacFile flac = new FlacFile(files))
                                {
                                    p = flac.GetAllPictures();
                                }

                                // The FLAC picture is kept so that the 256×256 copy below reuses
                                // it without opening the file again.
                                flacpict = p[0];//ここはただ単に[0]
                                img = ByteArrayToImage(flacpict.Data);
                            }
                            g.DrawImage(img, 0, 0, pictureBox1.Width, pictureBox1.Height);
                            img.Dispose();
                        }
                        pictureBox1.Image = bmp;
                        // A second, fixed 256×256 copy becomes JacketIcon for the location display
                        // and jacket.jpg, apart from the picture box size.
                        Bitmap JacketBuff = new Bitmap(256, 256);
                        using (Graphics g = Graphics.FromImage(JacketBuff))
                        {
                            Image img = tagInfo.PictureGetImage(0);

                            if (files.EndsWith(".flac") || files.EndsWith(".FLAC"))
                            {
                                img = Broadcast.ByteArrayToImage(flacpict.Data);
                            }

                            g.DrawImage(img, 0, 0, 256, 256);
                            img.Dispose();
                        }
                        if (Properties.Settings.Default.GrayScale)
                        {
                            JacketIcon = CreateGrayscaleImage(JacketBuff);
                        }
                        else
                        { JacketIcon = JacketBuff; }
                        if (_LocationDisplay != null)
                        {
                            _LocationDisplay.Jacket.Image = JacketIcon;
                        }

                        SaveJacketIcon();
                    }

                }
                catch
                {
                }
                // Stamped on every call, whether the artwork loaded or not.
                Properties.Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();
            }));
        }

        /// <summary>
        /// Decodes image file bytes, such as an embedded JPEG or PNG, into an Image with
        /// ImageConverter.
        /// </summary>
        public static Image ByteArrayToImage(byte[] b)
        {
            var ic = new System.Drawing.ImageConverter();
            return (System.Drawing.Image)ic.ConvertFrom(b);
        }

        /// <summary>
        /// Saves JacketIcon as jacket.jpg. The path is LocationDisplayPath with the name appended
        /// directly, so the setting must end with a separator. Errors are ignored.
        /// </summary>
        public void SaveJacketIcon()
        {
            try
            {
                JacketIcon.Save(Properties.Settings.Default.LocationDisplayPath + "jacket.jpg", ImageFormat.Jpeg);
            }
            catch { }
        }
        #region GrayScaleImg
        /// <summary>
        /// Returns a grey copy of img, and returns img itself if drawing throws.
        /// </summary>
        public static Image CreateGrayscaleImage(Image img)
        {
            Bitmap bitmap = new Bitmap(img.Width, img.Height);

            try
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // Each output colour channel gets 0.299 R + 0.587 G + 0.114 B, the common luma
                    // weights, so all three channels are equal. Alpha passes through unchanged.
                    ColorMatrix cm = new ColorMatrix(
                        new float[][]
                        {
                        new float[] { 0.299f, 0.299f, 0.299f, 0.0f, 0.0f },
                        new float[] { 0.587f, 0.587f, 0.587f, 0.0f, 0.0f },
                        new float[] { 0.114f, 0.114f, 0.114f, 0.0f, 0.0f },
                        new float[] { 0.0f, 0.0f, 0.0f, 1.0f, 0.0f },
                        new float[] { 0.0f, 0.0f, 0.0f, 0.0f, 1.0f }
                        });

                    using (ImageAttributes imageAttr = new ImageAttributes())
                    {
                        imageAttr.SetColorMatrix(cm);
                        g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttr);
                    };
                    return bitmap;
                }
            }
            catch { }

            return img;
        }
        /// <summary>
        /// Redraws img through a gamma of 0.01 into a new bitmap of the same size, and returns img
        /// itself if drawing throws.
        /// </summary>
        public static Image CreateGrayscaleWeatherImage(Image img)
        {
            Bitmap bitmap = new Bitmap(img.Width, img.Height);

            try
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    using (ImageAttributes imageAttr = new ImageAttributes())
                    {
                        imageAttr.SetGamma(0.01F);
                        g.DrawImage(img, new Rectangle(0, 0, img.Width, img.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel, imageAttr);
                        return bitmap;
                    };
                }
            }
            catch
            { }

            return img;
        }
        #endregion
        //タグ情報取得
        //これは取得時コールバックが必要ないだけで

        private void MakeTag(string Filename, Un4seen.Bass.AddOn.Tags.TAG_INFO tagInfo, ref string title, ref string artist, ref string album, ref string track)
        {
            // The outputs are cleared first, so that no values from an earlier call survive a
            // failed read.
            title = "";
            artist = "";
            album = "";
            track = "";

            //0.6.0.64
            try
            {
                // FLAC files are read from their Vorbis comments, with embedded NUL characters
                // removed.
                if (Filename.EndsWith(".flac") || Filename.EndsWith(".FLAC"))
                {
                    using (FlacFile file = new FlacFile(Filename))
                    {
                        VorbisComment vc = file.VorbisComment;

                        if (vc != null)
                        {
                            title = vc.Title.ToString().Replace("\0", "");
                            artist = vc.Artist.ToString().Replace("\0", "");
                            album = vc.Album.ToString().Replace("\0", "");
                            track = vc.TrackNumber.ToString().Replace("\0", "");
                        }
                    }
                }
                else
                {
                    // Other files use MP3Infp. Empty title, artist or album fields are each filled
                    // from the BASS tags, but the track number has no fallback.
                    TagInfo tagInfomatio = MP3Infp.LoadTag(Filename);
                    title = tagInfomatio.Title;
                    artist = tagInfomatio.Artist;
                    album = tagInfomatio.Album;
                    track = tagInfomatio.TrackNumber;

                    //マトモに取れてないのはBassで取る
                    if (string.IsNullOrEmpty(title))
                    { title = tagInfo.title.Replace("\0", ""); }
                    if (string.IsNullOrEmpty(artist))
                    { artist = tagInfo.artist.Replace("\0", ""); }
                    if (string.IsNullOrEmpty(album))
                    { album = tagInfo.album.Replace("\0", ""); }
                }

            }
            catch { }
            finally
            {
                //タイトルアーティストなし判定
                if (string.IsNullOrEmpty(title)
                    && string.IsNullOrEmpty(artist))
                {
                    // Runs even after an exception. A file without title and artist tags is titled
                    // by its file name, such as "01 Intro" for "01 Intro.mp3".
                    title = Path.GetFileNameWithoutExtension(Filename); //プレビュー用
                }
            }

        }

        //停止
        public void MusicStop()
        {
            try
            {
                // Setting stream to 0 after freeing marks that no channel is loaded.
                Bass.BASS_ChannelStop(stream);
                Bass.BASS_StreamFree(stream); //ストリームは直接mixerの挿入されていないので停止して開放
                stream = 0;
            }
            catch { }

            try
            {
                MusicPlayNow = false; //楽曲演算を停止
                OnMusicStop();
                progressBar1.Value = progressBar1.Minimum;
                // Restarts CountDown from the JukeboxRequestWait setting.
                CountDown = (int)Properties.Settings.Default.JukeboxRequestWait;
                JukeboxLoading();

                pictureBox1.Image = Properties.Resources.NoImage_Black;
                if (Properties.Settings.Default.GrayScale)
                { JacketIcon = Properties.Resources.NoImage_Black; }
                else
                { JacketIcon = Properties.Resources.NoImage; }

                SaveJacketIcon();

                this.Invoke(new Action(() =>
                {
                    if (_LocationDisplay != null)
                    {
                        _LocationDisplay.ScrollMusicTitleValue = 0;
                        _LocationDisplay.ScrollMusicArtistValue = 0;
                        _LocationDisplay.MusicTitle.Location = new Point(0, 0);
                        _LocationDisplay.MusicArtist.Location = new Point(0, 0);
                        if (Properties.Settings.Default.GrayScale)
                        {
                            _LocationDisplay.Jacket.Image = Properties.Resources.NoImage_Black;
                        }
                        else
                        {
                            _LocationDisplay.Jacket.Image = Properties.Resources.NoImage;
                        }
                    }
                }));
            }
            catch { }
        }
        #endregion

        private void VolumeChange()
        {
            try
            {
                // While playing, the new volume is applied to the channel. Otherwise the progress
                // bar shows the level instead, such as 0.35 as 35 with "[Vol.35]".
                if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PLAYING)
                {
                    //0.6.0.59
                    Bass.BASS_ChannelSetAttribute(stream, BASSAttribute.BASS_ATTRIB_VOL, Volume);
                }
                else
                {
                    progressBar1.Value = (int)(Volume * 100);
                    JukeboxTime.Text = "[Vol." + progressBar1.Value.ToString() + "]";
                }
            }
            catch { }
        }

        #region Command

        //次の曲
        public void MusicNext()
        {
            // With NextMusicStop checked, "next" stops playback instead of starting another track.
            if (NextMusicStop.Checked)
            {
                MusicStop();
            }
            else
            {
                Play();
            }
        }

        //前の曲
        public void MusicPrevious()
        {
            try
            {
                // In sequential mode this steps back one index, never below 1.
                if (!Properties.Settings.Default.JukeboxRandom)
                {
                    PlayNo--;
                    if (PlayNo < 1)
                    {
                        PlayNo = 1;
                    }
                }
                else
                {
                    //Remove=Deleteっぽい動作なんだけどそれかnullにしないと次の曲ループ繰り返しまで何か残骸が残って前の曲が出来なかったので
                    PreviousNumbers.RemoveAll(s => s == PlayNo);
                    // In random mode every history entry for the current track is removed, and the
                    // latest remaining one is replayed. With an empty history the index throws,
                    // and the catch leaves playback as it is.
                    PlayNo = PreviousNumbers[PreviousNumbers.Count - 1];
                }
                if (!string.IsNullOrEmpty(PlayNo.ToString()))
                    MusicPlay(PlayNo);
            }
            catch { }
        }

        #endregion
        //文字列スクロール
        private void JukeBoxScroll_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs for the worker's whole life and ticks every 50 ms, so a label that scrolls
            // moves 1 px per tick, or 20 px per second.
            while (true)
            {
                try
                {
                    if (MusicPlayNow)
                    {
                        Invoke(new Action(() =>
                        {
                            // A positive w1 or w2 means that the label plus its right margin is
                            // wider than panel2, and only then does that label scroll.
                            int w1 = JukeboxTitle.Width + JukeboxTitle.Margin.Right - panel2.Width;
                            int w2 = JukeboxArtist.Width + JukeboxArtist.Margin.Right - panel2.Width;

                            if (w1 > 0)
                            {
                                JukeboxTitle.Location = new Point(ScrollLabel1, ScrollLabel1DefaultY);
                                ScrollLabel1--;

                                // Once the label has fully left the left edge, it comes back in
                                // from x = 174.
                                if (ScrollLabel1 < -JukeboxTitle.Width)
                                {
                                    ScrollLabel1 = 174; //panelサイズ
                                }
                            }
                            else
                            {
                                ScrollLabel1 = ScrollLabel1DefaultX;
                                JukeboxTitle.Location = new Point(ScrollLabel1DefaultX, ScrollLabel1DefaultY);
                            }

                            if (w2 > 0)
                            {
                                JukeboxArtist.Location = new Point(ScrollLabel2, ScrollLabel2DefaultY);
                                ScrollLabel2--;

                                if (ScrollLabel2 < -JukeboxArtist.Width)
                                {
                                    ScrollLabel2 = 174; //panelサイズ
                                }
                            }
                            else
                            {
                                ScrollLabel2 = ScrollLabel2DefaultX;
                                JukeboxArtist.Location = new Point(ScrollLabel2DefaultX, ScrollLabel2DefaultY);
                            }
                        }));
                    }
                }
                catch { }

                Thread.Sleep(50);
            }
        }

        //再生位置調整
        private void ProgressBar1_MouseClick(object sender, MouseEventArgs e)
        {
            // In volume mode, and not muted, a click sets the volume from the click position. For
            // example, x = 120 on a 300 px bar gives 0.4.
            if (VolumeFlag && !MuteFlag)
            {
                Volume = ((float)e.X) / progressBar1.Width;
                VolumeChange();
            }
            else
            {
                if (MusicPlayNow)
                {
                    try
                    {
                        //BASS_ChannelSetPosition ・再生開始位置をセットします。

                        //DWORD BASS_ChannelSeconds2Bytes ・シーク位置を秒数からバイト数に変換します。
                        int.TryParse(MusicTotalMinute, out int length);
                        // Seeks to the same fraction of the track in whole seconds. For example,
                        // 200 s and a click at x = 150 of 300 give 100 s.
                        int play = (int)(length * (((float)e.X) / (int)progressBar1.Width));
                        Bass.BASS_ChannelSetPosition(stream, Bass.BASS_ChannelSeconds2Bytes(stream, play), BASSMode.BASS_POS_BYTES);
                        // Playback restarts after the seek, and the button shows its pause state
                        // again.
                        Bass.BASS_ChannelPlay(stream, false);
                    }
                    catch
                    {
                    }
                    OnMusicStart();
                }
            }
        }
        #endregion
    }
}
