/*
 * Reads chat text aloud through the VoiceText Web API. Talk drops texts that match the NG-word
 * pattern, handles the teach and forget commands against the replacement table in
 * _Broadcast1.dataSet3, applies the first matching replacement row, and appends the result to
 * TalkList. A background loop started in Voicetext_Load takes the head of that list and strips
 * inline tags that set emotion, level, volume, speed, pitch and speaker. It raises the speed as
 * the queue grows, then fetches the audio and plays it from memory. TalkList is shared by callers
 * of Talk and the worker, each locking the list instance it holds, while SpeedFlag keeps the
 * worker's temporary speed out of the saved setting; a system-menu item added in Taskmenu and
 * handled in WndProc resets the window position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using VoiceTextWebAPI.Client;
using Broadcast.Class;

namespace Broadcast
{
    public partial class Voicetext : Form
    {
        /// <summary>
        /// Pending texts in arrival order. Index 0 is the item being spoken: it is removed only
        /// after playback. Talk appends and the worker removes, both under a lock on the list
        /// object.
        /// </summary>
        private List<string> TalkList = new List<string>();
        /// <summary>
        /// Owning form. Only its dataSet3 table "Table1" is used here, as the replacement
        /// dictionary that Talk reads and edits.
        /// </summary>
        private readonly Broadcast _Broadcast1;
        /// <summary>
        /// Set by Talk when the text was a teach or forget command, so that the confirmation
        /// sentence skips the replacement pass. The field is static, so every instance shares it.
        /// </summary>
        private static bool StudyFlag;
        /// <summary>
        /// True while the worker has moved trackBar2 to a per-item or boosted speed.
        /// TrackBar2_ValueChanged then updates the label but does not save the value.
        /// </summary>
        private static bool SpeedFlag;
        /// <summary>
        /// Takes the owning Broadcast form, whose data set Talk reads and writes.
        /// </summary>
        public Voicetext(Broadcast _Broadcast)
        {
            InitializeComponent();
            _Broadcast1 = _Broadcast;
            // With VoicetextControl off, the window starts minimized and out of the taskbar. This is
            // set before the window is created: Mono recreates it for ShowInTaskbar, which never
            // ends while Load runs.
            if (Properties.Settings.Default.VoicetextControl)
            {
                // The saved bounds come from Voicetext_ResizeEnd, which only stores non-minimized
                // rectangles.
                this.WindowState = FormWindowState.Normal;
                this.Bounds = Properties.Settings.Default.VoicetextBounds;
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
            }
        }

#region イベント
        /// <summary>
        /// Copies the saved volume, speed and pitch into the bars and labels, starts the speaking
        /// worker, extends the system menu and starts the fade-in. The designer leaves the form at
        /// opacity 0 until the fade runs.
        /// </summary>
        private void Voicetext_Load(object sender, EventArgs e)
        {
            try
            {
                // Assigning Value raises ValueChanged, which writes the same value back to
                // settings. A saved value outside a bar's range throws, and the empty catch then
                // skips the remaining bars and IndexChange.
                trackBar1.Value = (int)Properties.Settings.Default.volume;
                volume_text.Text = trackBar1.Value.ToString();
                trackBar2.Value = (int)Properties.Settings.Default.speed;
                speed_text.Text = trackBar2.Value.ToString();
                trackBar3.Value = (int)Properties.Settings.Default.pitch;
                pitch_text.Text = trackBar3.Value.ToString();
                IndexChange();
            }
            catch { }

            // Replaces the designer-created worker with a new one wired to the same handler and
            // starts it. The handler loops for as long as the process runs.
            VoicetextWorker = new BackgroundWorker();
            this.VoicetextWorker.DoWork += (this.VoicetextWorker_DoWork);
            this.VoicetextWorker.RunWorkerAsync();

            // Taskmenu reads this.Handle, so the window handle is created at this point if it does
            // not exist yet.
            this.Taskmenu();

            Application.DoEvents();

            OpacityTimer = new BackgroundWorker();
            this.OpacityTimer.DoWork += (this.OpacityTimer_DoWork);
            this.OpacityTimer.RunWorkerAsync();
        }
        /// <summary>
        /// Once LiveParameter.OpacityStart is true, raises Opacity by 0.1 on the UI thread and
        /// waits LiveParameter.Opacity milliseconds between steps. With a 50 ms wait, the ten steps
        /// from 0 to 1 take about half a second. Until the flag is set, the loop keeps checking it.
        /// When Opacity reads 1, the WindowTop setting is applied.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (this.Opacity != 1)
            {
                if (LiveParameter.OpacityStart == true)
                {
                    this.Invoke(new Action(() => this.Opacity += 0.1));
                    System.Threading.Thread.Sleep(LiveParameter.Opacity);
                }
            }
            this.Invoke(new Action(() => this.TopMost = Properties.Settings.Default.WindowTop));
        }
        /// <summary>
        /// ResizeEnd also fires after a move. Minimized bounds are skipped so the stored rectangle
        /// stays one the constructor can restore.
        /// </summary>
        private void Voicetext_ResizeEnd(object sender, EventArgs e)
        {
            if (WindowState != FormWindowState.Minimized)
            {
                Properties.Settings.Default.VoicetextBounds = Bounds;
            }
        }
        /// <summary>
        /// Cancels every close and hides the form instead. The instance, its queue and its worker
        /// loop therefore stay alive and the form can be shown again.
        /// </summary>
        private void Voicetext_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Visible = false;
        }
        #endregion

        /// <summary>
        /// VoiceText
        /// </summary>
        /// <param name="text">文字</param>
        public void Talk(string text)
        {
            // Drops the whole message when UserNGWord is on and the pattern matches. The pattern
            // is built from settings on every call, before the flag is checked, so an invalid
            // pattern throws to the caller even when the filter is off.
            Regex reg = new Regex(Properties.Settings.Default.NGWords, RegexOptions.IgnoreCase);
            if (reg.IsMatch(text) && Properties.Settings.Default.UserNGWord)
            {
                return;
            }

            // Row count taken before any change. The removal loops below walk only these rows.
            int studyTable = _Broadcast1.dataSet3.Tables["Table1"].Rows.Count;
            string talkText = text;

            // Reset on every call. Only the teach and forget branches set it.
            StudyFlag = false;

            #region 読み上げ変換
            // A teach command has the form 教育(word=reading). ASCII brackets and equals signs are
            // widened first so that both spellings match. For example, 教育(ABC=えーびーしー) gives
            // replacementWords "ABC" and changeWords "えーびーしー".
            if (talkText.Contains("教育") == true)
            {
                talkText = talkText.Replace("(", "（").Replace("=", "＝").Replace(")", "）");
                string replacementWords = Regex.Match(talkText, "教育（(.*?)＝").Groups[1].Value;
                string changeWords      = Regex.Match(talkText, "＝(.*?)）").Groups[1].Value;
                
                // The word must be non-empty and the reading at most 15 characters; an empty
                // reading is accepted. An existing row with the same word is removed first. The
                // new row is inserted at index 0 so that the replacement pass tries it before
                // older rows.
                if (!string.IsNullOrEmpty(replacementWords) && replacementWords.Length >= 1 && changeWords.Length  <= 15)
                {
                    for (int i = 0; i < studyTable; i++)
                    {
                        if (_Broadcast1.dataSet3.Tables["Table1"].Rows[i][0].ToString() == replacementWords)
                        {
                            _Broadcast1.dataSet3.Tables["Table1"].Rows.RemoveAt(i);
                            break;
                        }
                    }
                    DataRow newdata = _Broadcast1.dataSet3.Tables["Table1"].NewRow();
                    newdata["探索文字列"] = replacementWords;
                    newdata["置換後"] = changeWords;
                    newdata["正規表現"] = "";
                    _Broadcast1.dataSet3.Tables["Table1"].Rows.InsertAt(newdata, 0);

                    // Persistence runs after the in-memory change, so SaveStudy receives the data
                    // set as already edited.
                    Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Study", "('探索文字列' TEXT,  '正規表現' TEXT, '置換後' TEXT)");
                    Database.SaveStudy(_Broadcast1.dataSet3);

                    // The spoken text becomes a confirmation sentence, and StudyFlag keeps the
                    // stored replacements from rewriting it.
                    talkText = string.Format("{0} わ {1} を 覚えました。", replacementWords, changeWords);
                    StudyFlag = true;
                }
            }
            // Handles 忘却(word) by removing the first row whose search text equals the word. If the
            // pattern does not match, replacementWords is empty, nothing is removed, and the table
            // is still saved and the confirmation spoken. The loop is bounded by both the starting
            // count and the current count.
            if (talkText.Contains("忘却") == true)
            {
                talkText = talkText.Replace("(", "（").Replace(")", "）");
                string replacementWords = Regex.Match(talkText, "忘却（(.*?)）").Groups[1].Value;
                for (int i = 0; i < studyTable && i < _Broadcast1.dataSet3.Tables["Table1"].Rows.Count; i++)
                {
                    if (_Broadcast1.dataSet3.Tables["Table1"].Rows[i][0].ToString() == replacementWords)
                    {
                        _Broadcast1.dataSet3.Tables["Table1"].Rows.RemoveAt(i);
                        break;
                    }
                }
                Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "Study", "('探索文字列' TEXT,  '正規表現' TEXT, '置換後' TEXT)");
                Database.SaveStudy(_Broadcast1.dataSet3);

                talkText = string.Format("{0} を 忘れました。", replacementWords);
                StudyFlag = true;
            }
            // Applies only the first row, in table order, whose search text occurs in the message,
            // then stops. Lower indexes win, which is why teach inserts at 0. An empty regex
            // column means a plain substring replace; otherwise that column is the pattern,
            // matched case-insensitively. A row with an empty search text makes Replace throw, and
            // the catch moves on to the next row.
            if (StudyFlag == false)
            {
                foreach (DataRow rows in _Broadcast1.dataSet3.Tables["Table1"].Rows)
                {
                    try
                    {
                        string replaceString = rows["探索文字列"].ToString();
                        string replacementString = "";
                        try
                        {
                            // Reading the regex column is guarded on its own, so a table without
                            // that column still works with plain replacement.
                            replacementString = rows["正規表現"].ToString();
                        }catch { }
                        string replaceSubstring = rows["置換後"].ToString();
                        if (talkText.Contains(replaceString))
                        {
                            if (string.IsNullOrEmpty(replacementString))
                            {
                                talkText = talkText.Replace(replaceString, replaceSubstring);
                            }
                            else
                            {
                                talkText = Regex.Replace(talkText, replacementString, replaceSubstring, RegexOptions.IgnoreCase);

                            }
                            break;
                        }
                    }
                    catch { }
                }
            }
            // Round-trips the text through code page 932 so that any character it cannot encode
            // becomes a space. For example, "AB?C", where ? is a character outside that code page,
            // comes back as "AB C".
            byte[] utf = Encoding.GetEncoding(932, new EncoderReplacementFallback(" "), new DecoderReplacementFallback(" ")).GetBytes(talkText);
            talkText = Encoding.GetEncoding(932).GetString(utf);
            #endregion

            if (!string.IsNullOrEmpty(talkText))
            {
                // Appends under the same list lock that the worker takes while it removes or sums
                // items.
                List<string> talkList = this.TalkList;
                lock (talkList)
                {
                    talkList.Add(talkText);
                }
            }
        }
        public void TalkSkip()
        {
            // Swaps in a new empty list rather than clearing the old one; the worker takes
            // this.TalkList afresh at the start of each pass and ends the pass on the list it took.
            this.TalkList = new List<string>();
        }

        /// <summary>
        /// Polls the head of the queue. Each pass parses the tags, picks the parameters, fetches
        /// and plays the audio, and then removes the head. The fetch is awaited with
        /// ConfigureAwait(false), so later passes can run on a thread-pool thread; UI changes
        /// therefore go through Invoke.
        /// </summary>
        private async void VoicetextWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Shared parse target for the volume, speed and pitch tags.
            int count;
            while (true)
            {
                // The list and the head item this pass works on; Talk and this loop lock the list
                // while they change or walk it.
                List<string> talkList = this.TalkList;
                string headText = null;
                try
                {
                    // While muted with MuteTalkStop on, nothing is spoken and the items stay
                    // queued until mute ends.
                    if (!(Properties.Settings.Default.MuteTalkStop && LiveParameter.TalkMute) && talkList.Count > 0)
                    {
                        headText = talkList[0];
                        string speechText = headText.ToString();
                        // Texts of 200 characters or more are dropped unspoken. continue skips the
                        // 100 ms sleep, so the next item is looked at straight away.
                        if (speechText.Length >= 200)
                        {
                            lock (talkList)
                            {
                                talkList.RemoveAt(0);
                            }
                            continue;
                        }
                        //全角
                        speechText = Strings.StrConv(speechText, VbStrConv.Wide, 0).ToUpper();

                        //パラメータ
                        string speaker = Properties.Settings.Default.speaker;
                        // Defaults from settings, which inline tags can override for this item
                        // only.
                        string emotion = Properties.Settings.Default.emotion;
                        // Tags are matched in full-width form: the Wide conversion above turns "("
                        // into "（" and digits into full-width ones, so half-width input also
                        // matches. Only the first emotion tag in this order is used and removed;
                        // another one stays in the spoken text.
                        if (speechText.Contains("感情（笑）"))
                        {
                            emotion = "Happiness";
                            speechText = speechText.Replace("感情（笑）", "");
                        }
                        else if (speechText.Contains("感情（怒）"))
                        {
                            emotion = "Anger";
                            speechText = speechText.Replace("感情（怒）", "");
                        }
                        else if (speechText.Contains("感情（悲）"))
                        {
                            emotion = "Sadness";
                            speechText = speechText.Replace("感情（悲）", "");
                        }
                        // The level tag takes 1 to 4 in full-width digits. Any other value stays
                        // in the text and the saved level applies.
                        string emotion_level = Properties.Settings.Default.emotion_level.ToString();
                        if (speechText.Contains("感情レベル（１）"))
                        {
                            emotion_level = "1";
                            speechText = speechText.Replace("感情レベル（１）", "");
                        }
                        else if (speechText.Contains("感情レベル（２）"))
                        {
                            emotion_level = "2";
                            speechText = speechText.Replace("感情レベル（２）", "");
                        }
                        else if (speechText.Contains("感情レベル（３）"))
                        {
                            emotion_level = "3";
                            speechText = speechText.Replace("感情レベル（３）", "");
                        }
                        else if (speechText.Contains("感情レベル（４）"))
                        {
                            emotion_level = "4";
                            speechText = speechText.Replace("感情レベル（４）", "");
                        }
                        // Volume tag: the value is narrowed to ASCII digits and used only from 50
                        // to 100. The tag is removed either way. For example, ボリューム（８０） gives 80,
                        // while ボリューム（３０） keeps the saved volume.
                        int volume = decimal.ToInt32(Properties.Settings.Default.volume);
                        {
                            if (speechText.Contains("ボリューム（"))
                            {
                                string num = Regex.Match(speechText, @"ボリューム（([^）]*)）").Groups[1].Value;
                                speechText = speechText.Replace("ボリューム（" + num + "）", "");
                                count = 0;
                                if (int.TryParse(Strings.StrConv(num, VbStrConv.Narrow, 0), out count))
                                {
                                    if (count >= 50 && count <= 100)
                                    {
                                        volume = count;
                                    }
                                    else
                                    {   // ５０から１００の数字ではない
                                        volume = decimal.ToInt32(Properties.Settings.Default.volume);
                                    }
                                }
                                else
                                {   // 数字ではない
                                    volume = decimal.ToInt32(Properties.Settings.Default.volume);
                                }
                            }
                        }
                        // Speed tag, accepted from 50 to 400. The queue-length boost and the
                        // under-50 reset below can still change the result.
                        int speed = decimal.ToInt32(Properties.Settings.Default.speed);
                        {
                            if (speechText.Contains("スピード（"))
                            {
                                string num = Regex.Match(speechText, @"スピード（([^）]*)）").Groups[1].Value;
                                speechText = speechText.Replace("スピード（" + num + "）", "");
                                count = 0;
                                if (int.TryParse(Strings.StrConv(num, VbStrConv.Narrow, 0), out count))
                                {
                                    if (count >= 50 && count <= 400)
                                    {
                                        speed = count;
                                    }
                                    else
                                    {   // ５０から４００の数字ではない
                                        speed = decimal.ToInt32(Properties.Settings.Default.speed);
                                    }
                                }
                                else
                                {   // 数字ではない
                                    speed = decimal.ToInt32(Properties.Settings.Default.speed);
                                }
                            }
                        }
                        // Pitch tag, accepted from 50 to 200; out-of-range or non-numeric values
                        // keep the saved pitch.
                        int pitch = decimal.ToInt32(Properties.Settings.Default.pitch);
                        {
                            if (speechText.Contains("ピッチ（"))
                            {
                                string num = Regex.Match(speechText, @"ピッチ（([^）]*)）").Groups[1].Value;
                                speechText = speechText.Replace("ピッチ（" + num + "）", "");
                                count = 0;
                                if (int.TryParse(Strings.StrConv(num, VbStrConv.Narrow, 0), out count))
                                {
                                    if (count >= 50 && count <= 200)
                                    {
                                        pitch = count;
                                    }
                                    else
                                    {   // ５０から２００の数字ではない
                                        pitch = decimal.ToInt32(Properties.Settings.Default.pitch);
                                    }
                                }
                                else
                                {   // 数字ではない
                                    pitch = decimal.ToInt32(Properties.Settings.Default.pitch);
                                }
                            }
                        }

                        // Sums the lengths of all queued texts as stored, the current one
                        // included; this total drives the speed boost.
                        int SpeechLength = 0;
                        lock (talkList)
                        {
                            foreach (var item in talkList)
                            {
                                SpeechLength += item.Length;
                            }
                        }

                        // SpeedFlag is raised before the bar moves so the shown speed is not
                        // saved. The boosts add up: 160 queued characters give +20 +40 +60 = +120,
                        // so 100 becomes 220. With 420 characters, +610 is added and the result is
                        // capped at 400.
                        SpeedFlag = true;
                        if (SpeechLength > 50)
                        {
                            speed += 20;
                        }
                        if (SpeechLength > 100)
                        {
                            speed += 40;
                        }
                        if(SpeechLength > 150)
                        {
                            speed += 60;
                        }
                        if (SpeechLength > 200)
                        {
                            speed += 80;
                        }
                        if (SpeechLength > 350)
                        {
                            speed += 160;
                        }
                        if (SpeechLength > 400)
                        {
                            speed += 250;
                        }
                        if (speed > 400)
                        {
                            speed = 400;
                        }
                        // Under 50 characters the saved speed returns and any speed tag is
                        // dropped. At exactly 50 neither branch applies, so the tag or setting
                        // value stays and SpeedFlag stays true until the item is done.
                        if(SpeechLength < 50)
                        {
                            speed = decimal.ToInt32(Properties.Settings.Default.speed);
                            SpeedFlag = false;
                        }
                        // The loop is off the UI thread, so the bar is set through Invoke, which
                        // waits for the UI to apply it.
                        Invoke(new Action(() => trackBar2.Value = speed));

                        //VOICETEXT
                        VoiceTextClient voice = new VoiceTextClient()
                        {
                            BaseAddress = new Uri(Properties.Settings.Default.VoiceTextServer),
                            APIKey = "YOUR_VOICETEXT_API_KEY",
                            Speaker = Speaker.Hikari,
                            Emotion = Emotion.None,
                            EmotionLevel = EmotionLevel.Level2,
                            Volume = volume, //50～100 初期値:100
                            Speed = speed, //50～400 初期値:100
                            Pitch = pitch //50～200 初期値:100
                        };

                        // Speaker from settings. A name not in this list leaves Hikari from the
                        // initializer.
                        if (speaker == "Show") { voice.Speaker = Speaker.Show; }
                        if (speaker == "Haruka") { voice.Speaker = Speaker.Haruka; }
                        if (speaker == "Hikari") { voice.Speaker = Speaker.Hikari; }
                        if (speaker == "Takeru") { voice.Speaker = Speaker.Takeru; }
                        if (speaker == "Santa") { voice.Speaker = Speaker.Santa; }
                        if (speaker == "Bear") { voice.Speaker = Speaker.Bear; }

                        // A leading tag such as ハルカ） overrides the speaker and is cut off.
                        // Three-letter names plus the bracket remove four characters; クマ） removes
                        // three.
                        if (speechText.StartsWith("ショウ）")) { voice.Speaker = Speaker.Show; speechText = speechText.Remove(0, 4); }
                        else if (speechText.StartsWith("ハルカ）")) { voice.Speaker = Speaker.Haruka; speechText = speechText.Remove(0, 4); }
                        else if (speechText.StartsWith("ヒカリ）")) { voice.Speaker = Speaker.Hikari; speechText = speechText.Remove(0, 4); }
                        else if (speechText.StartsWith("タケル）")) { voice.Speaker = Speaker.Takeru; speechText = speechText.Remove(0, 4); }
                        else if (speechText.StartsWith("サンタ）")) { voice.Speaker = Speaker.Santa; speechText = speechText.Remove(0, 4); }
                        else if (speechText.StartsWith("クマ）")) { voice.Speaker = Speaker.Bear; speechText = speechText.Remove(0, 3); }

                        // The Show speaker gets no emotion, matching IndexChange, which disables
                        // the emotion controls for it.
                        if (voice.Speaker == Speaker.Show) { emotion = "なし"; }

                        // Any other emotion string leaves Emotion.None from the initializer, yet
                        // the level is still set in the else branch below.
                        if (emotion == "Happiness") { voice.Emotion = Emotion.Happiness; }
                        if (emotion == "Anger") { voice.Emotion = Emotion.Anger; }
                        if (emotion == "Sadness") { voice.Emotion = Emotion.Sadness; }

                        // Without an emotion the level is fixed at 2. Otherwise the tag or setting
                        // picks Level1 to Level4, and any other string keeps Level2.
                        if (emotion == "なし")
                        {
                            voice.Emotion = Emotion.None;
                            voice.EmotionLevel = EmotionLevel.Level2;
                        }
                        else
                        {
                            if (emotion_level == "1") { voice.EmotionLevel = EmotionLevel.Level1; }
                            if (emotion_level == "2") { voice.EmotionLevel = EmotionLevel.Level2; }
                            if (emotion_level == "3") { voice.EmotionLevel = EmotionLevel.Level3; }
                            if (emotion_level == "4") { voice.EmotionLevel = EmotionLevel.Level4; }
                        }

                        // 音声取得
                        if (!string.IsNullOrEmpty(speechText))
                        {
                            // An exception from the fetch or from playback lands in the catch
                            // below, which drops the item.
                            byte[] audio = await voice.GetVoiceAsync(speechText).ConfigureAwait(false);

                            // An empty response is skipped without playing or signalling.
                            if (audio.Length != 0)
                            {
                                //棒読みちゃんに読み上げ一時停止信号を送信
                                if (Properties.Settings.Default.BouyomiTalk)
                                {
                                    using (var objBouyomiChan = new BouyomiChan())
                                    {
                                        objBouyomiChan.TalkStop();
                                    }
                                }

                                //再生
                                NativeMethods.PlaySound(audio, IntPtr.Zero, NativeMethods.PlaySoundFlags.SND_MEMORY);

                                //棒読みちゃんに読み上げり再開信号を送信
                                if (Properties.Settings.Default.BouyomiTalk)
                                {
                                    // PlaySound is called without SND_ASYNC, so it returns only
                                    // when playback ends. The restart signal is therefore sent
                                    // after the audio has finished.
                                    using (var objBouyomiChan = new BouyomiChan())
                                    {
                                        objBouyomiChan.TalkStart();
                                    }
                                }
                            }
                        }

                        //list削除
                        lock (talkList)
                        {
                            // Removing after playback keeps the item at index 0 while it plays, so
                            // texts queued meanwhile wait behind it.
                            talkList.RemoveAt(0);
                        }
                        // Puts the bar back to the saved speed after a boosted item; from then on
                        // a move of the bar is saved again.
                        Invoke(new Action(() => { trackBar2.Value = decimal.ToInt32(Properties.Settings.Default.speed); SpeedFlag = false; }));
                    }
                }
                catch
                {
                    // An item whose speaking fails is dropped unspoken, so it does not block the
                    // queue; one already removed is not removed again.
                    lock (talkList)
                    {
                        // ReferenceEquals checks for the exact string instance read at the start
                        // of the pass, so a different item now at the head is left alone.
                        if (talkList.Count > 0 && ReferenceEquals(talkList[0], headText))
                        {
                            talkList.RemoveAt(0);
                        }
                    }
                }

                // Polling interval: an empty or muted queue is checked about ten times a second.
                System.Threading.Thread.Sleep(100);

            }
        }

        /// <summary>
        /// Saves the volume on every change, including the assignment made in Voicetext_Load.
        /// </summary>
        private void TrackBar1_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.volume = trackBar1.Value;
            this.volume_text.Text = trackBar1.Value.ToString();
        }
        /// <summary>
        /// The bar is saved only when the worker is not showing its own speed; the label always
        /// follows the bar.
        /// </summary>
        private void TrackBar2_ValueChanged(object sender, EventArgs e)
        {
            if(SpeedFlag == false)
            {
                Properties.Settings.Default.speed = trackBar2.Value;
            }
            this.speed_text.Text = trackBar2.Value.ToString();
        }
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            IndexChange();
        }
        /// <summary>
        /// Selecting Show puts the emotion list on its first entry, なし, and disables both emotion
        /// controls. Any other speaker enables them again.
        /// </summary>
        private void IndexChange()
        {
            if (comboBox1.SelectedItem.ToString() == "Show")
            {
                comboBox2.SelectedIndex = 0;
                comboBox2.Enabled = false;
                emotion_level.Enabled = false;
            }
            else
            {
                comboBox2.Enabled = true;
                emotion_level.Enabled = true;
            }
        }
        /// <summary>
        /// Saves the pitch on every change, as trackBar1 does for volume.
        /// </summary>
        private void TrackBar3_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.pitch = trackBar3.Value;
            this.pitch_text.Text = trackBar3.Value.ToString();
        }

#region タスクバー
        /// <summary>
        /// Adds a separator and a window-position reset item to the system menu at positions 5 and
        /// 6; true means the index is a position. The item's ID is what WndProc compares against.
        /// </summary>
        private void Taskmenu()
        {
            // GetSystemMenu with bRevert 0 returns the window's menu for changes.
            IntPtr m = NativeMethods.GetSystemMenu(this.Handle, 0);

            NativeMethods.MENUITEMINFO separator = new NativeMethods.MENUITEMINFO();
            {
                // The API expects cbSize set to the structure size before it reads the other
                // members.
                separator.cbSize = (uint)Marshal.SizeOf(separator);
                separator.fMask = MIIM_FTYPE;				    // この構造体に必要なメンバを示す(ここでは、MIIM_FTYPEのみ)
                separator.fType = MFT_SEPARATOR;				// 新しい項目のタイプがセパレータであることを示す
            }
            NativeMethods.InsertMenuItem(m, 5, true, ref separator);	//!< 新しい項目を挿入

            NativeMethods.MENUITEMINFO myMenu = new NativeMethods.MENUITEMINFO();
            {
                myMenu.cbSize = (uint)Marshal.SizeOf(myMenu);
                myMenu.fMask = MIIM_STRING | MIIM_ID;				            // この構造体にセットされるメンバを示す
                myMenu.wID = MENU_ID_01;					                    // 項目に関連付けられたアプリ定義の値を指定する
                myMenu.dwTypeData = "ウィンドウ位置リセット";   // 項目のメニュー表示文字列のアドレスを指定する
            }
            NativeMethods.InsertMenuItem(m, 6, true, ref myMenu);		//!< 新しい項目を挿入
        }

        /// <summary>
        /// Command ID of the added item, returned in WM_SYSCOMMAND. The other values are the Win32
        /// menu and message constants used above.
        /// </summary>
        private const uint MENU_ID_01 = 1;
        private const uint MFT_SEPARATOR = 0x00000800;
        private const uint MIIM_FTYPE = 0x00000100;
        private const uint MIIM_STRING = 0x00000040;
        private const uint MIIM_ID = 0x00000002;
        private const int WM_SYSCOMMAND = 0x0112;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SYSCOMMAND)
            {
                // Masks WParam to its low word before comparing it with the item ID.
                if ((m.WParam.ToInt32() & 0xFFFF) == MENU_ID_01)
                {
                    // DefaultDesktopOnly shows the question on the active desktop. Whatever the
                    // answer, the message still goes on to base.WndProc.
                    if (MessageBox.Show(
                        "ウィンドウ位置をリセットしますか？",
                        "警告",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
                    {
                        WindowLocationReset();
                    }
                }
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Moves the form to the screen origin at 320 by 184, its fixed minimum and maximum size.
        /// It also saves that rectangle as the bounds the constructor restores.
        /// </summary>
        private void WindowLocationReset()
        {
            //ウィンドウ位置
            Properties.Settings.Default.VoicetextBounds = new Rectangle(new Point(0, 0), new Size(320, 184));
            this.Bounds = Properties.Settings.Default.VoicetextBounds;
        }
        #endregion
    }
}
