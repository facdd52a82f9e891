/*
 * Starts watching or broadcasting a program: it finds the WebSocket endpoint, starts the broadcast
 * when the user is the caster, updates UI state and sends start notifications. ConnectServer runs
 * on a worker task. It first asks an API for the socket URL and, if that fails, scrapes the watch
 * page for it. It then uses flags such as IsCaster, IsArchive, IsOfficial and IsReserved to decide
 * whether to start the broadcast, and opens the system WebSocket, whose open handler sends
 * startWatching. CommunityInfo, GetUserInfo and InfoView fill the info panel through webView3 or
 * dataGridView2. Many helpers run off the UI thread, share form fields and
 * Properties.Settings.Default values, and use Invoke for some control updates.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json.Linq;
using SuperSocket.ClientEngine;
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Authentication;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using WebSocket4Net;
using Broadcast.Class;

namespace Broadcast
{
    /// <summary>
    /// Broadcast クラス
    /// ニコニコ生放送配信アプリケーションのメインフォーム
    /// </summary>
    public partial class Broadcast : Form
    {
        #region メソッド

        #region 配信開始時に実行するメソッド

        /// <summary>
        /// Puts the form into viewer mode. It sets bViewing, clears the BouyomiChan check, relabels
        /// every start button as "stop viewing", and may start the live connection.
        /// </summary>
        private void Viewing()
        {
            bViewing = true;
            BouyomiChan.Checked = false;

            // 再生中の音楽を停止
            if (!Properties.Settings.Default.IsArchiveMusicStop && Properties.Settings.Default.JukeboxCheck && MusicPlayNow)
            {
                // The jukebox is paused only when IsArchiveMusicStop is off, the jukebox is
                // enabled and music is playing. A failure from the audio library is swallowed, so
                // OnMusicStop still runs.
                try
                {
                    Un4seen.Bass.Bass.BASS_ChannelPause(stream);
                }
                catch
                {
                }
                OnMusicStop();
            }

            // 視聴開始UI反映
            CommentMode.Text = "一般コメント";
            MessageDefaultColor("white");

            // The tool strip buttons are changed through Invoke. The menu panel and comment viewer
            // below are changed directly, and only when those windows exist.
            Invoke(new Action(() =>
            {
                ToolStripStart.Text = "視聴停止";
                ToolStripStart.Image = Properties.Resources.Stop_on;
                ToolStripStartLive.Text = "視聴停止";
                ToolStripStartLive.Image = Properties.Resources.Stop_on_Black;
            }));
            if (_MenuPanel != null)
            {
                _MenuPanel.StartLive.Text = "視聴中";
                MenuPanelColorChange(_MenuPanel.StartLive, Properties.Settings.Default.MenuPanelFontColorOn);
            }
            if (_CommentViewer != null)
            {
                _CommentViewer.StartLive.Text = "視聴停止";
                _CommentViewer.StartLive.Image = Properties.Resources.Stop_on_Black;
            }

            // StartLive runs only when the stored ArchiveID differs from LiveID. When both
            // settings hold the same ID, the live connection is left alone.
            if (Database.LoadSettings("ArchiveID") != Database.LoadSettings("LiveID"))
            {
                StartLive();
            }

            // Called on every path, whether or not StartLive ran.
            SetOtherObrarioName();
        }

        /// <summary>
        /// Runs post-start work on a thread-pool task so the caller returns at once. A second,
        /// independent task clears the sound-effect wait after five seconds.
        /// </summary>
        private void StartPostMessage()
        {
            Task.Run(async () =>
            {
                try
                {
                    // Errors from refreshing the player windows are swallowed, so they cannot stop
                    // the first-start work below.
                    if (_Player != null)
                    {
                        ChangePlayerWindow(Database.LoadSettings("LiveID"));
                    }
                    if (MainPlayer.Visible)
                    {
                        StartPlayerWindow();
                    }
                }
                catch { }

                // やった！初回配信じゃー
                if (FirstStart && LiveParameter.StartLive)
                {
                    // Everything from here runs only when both FirstStart and
                    // LiveParameter.StartLive are true. It starts with a one-second pause before
                    // the optional Bluesky post.
                    await Task.Delay(1000);
                    if (Properties.Settings.Default.BlueskyFirstPost)
                    {
                        // The post text is built from TitleText and the watch URL followed by the
                        // current LiveID.
                        PostBluesky("■ ニコニコ生放送\n" + TitleText + " を開始しました。\n" + _URL.Watch + Database.LoadSettings("LiveID"), true);
                    }

                    // 自動お知らせ機能
                    if (Properties.Settings.Default.AutoNotification && AutoNotification.Count > 0)
                    {
                        foreach (string[] notice in AutoNotification)
                        {
                            try
                            {
                                // Each notification row needs at least four entries. Its fourth
                                // entry must parse as a boolean and be true, and its first must
                                // contain 配信開始時. For example, a row whose fourth entry is "True"
                                // has its third entry pushed, while "yes" fails TryParse and is
                                // skipped. Short rows throw and are skipped by the catch.
                                if (bool.TryParse(notice[3], out bool _) && bool.Parse(notice[3]) && notice[0].Contains("配信開始時"))
                                {
                                    PushNotification(notice[2], 0);
                                }
                            }
                            catch { }
                        }
                    }

// 自動時間延長
                    if (IsReserved)
                    {
                        // For reserved programs, InExtend is set and no auto-extend worker starts.
                        // Otherwise the code waits eight seconds, then replaces AutoExtendWorker
                        // with a new BackgroundWorker running AutoExtendWorker_DoWork.
                        InExtend = true;
                    }
                    else
                    {
                        InExtend = false;
                        await Task.Delay(8000);
                        // 自動時間延長処理を開始
                        AutoExtendWorker = new System.ComponentModel.BackgroundWorker();
                        AutoExtendWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(AutoExtendWorker_DoWork);
                        AutoExtendWorker.RunWorkerAsync();
                    }

                    // The checks run in a fixed order, and the first selected software whose path
                    // setting is non-empty wins. If none qualifies, "None" is sent.
                    string OtherSoft = "";
                    if (Properties.Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.NAirPath))
                    {
                        OtherSoft = "NAir";
                    }
                    else if (Properties.Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.OBSPath))
                    {
                        OtherSoft = "OBS";
                    }
                    else if (Properties.Settings.Default.Xsplit_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitPath))
                    {
                        OtherSoft = "Xsplit";
                    }
                    else
                    {
                        OtherSoft = "None";
                    }
                    // 送信データの作成
                    string SendURL =
                        _URL.Obrario + "Log/receiver.cgi?" +
                        default_community + "&" +
                        Properties.Settings.Default.UserID + "&" +
                        EscapeDataString(owner_name) + "&" +
                        Database.LoadSettings("LiveID") + "&" +
                        SendVersion + "&" +
                        Properties.Settings.Default.AppID + "&" +
                        EscapeDataString(TitleText) + "&" +
                        EscapeDataString(CommunityName) + "&" +
                        Properties.Settings.Default.ImakokoUser + "&" +
                        OtherSoft + "&" +
                        OsVersion + "&" +
                        Properties.Settings.Default.OpenTagList;

                    // The query fields are joined by '&' with no key names, so the receiver reads
                    // them by position. Owner name, title and community name go through
                    // EscapeDataString first, so "A&B" is sent as "A＆B" and cannot split into two
                    // fields.
                    using (NetworkAccess network = new NetworkAccess())
                    {
                        network.GetUpdate(SendURL);
                    }
                }
            });

            // 番組開始から5秒後に効果音の待機を解除
            Task.Run(async () =>
            {
                // This runs on every call, not only on the first start, and clears SEWaitFlag
                // about 5000 ms later.
                await Task.Delay(5000);
                SEWaitFlag = false;
            });

        }

        public string EscapeDataString(string stringToEscape)
        {
            string Escape = stringToEscape
                .Replace("-", "－")
                .Replace(".", "．")
                .Replace("_", "＿")
                .Replace(" ", "　")
                .Replace("!", "！")
                .Replace("\"", "”")
                .Replace("#", "＃")
                .Replace("$", "＄")
                .Replace("%", "％")
                .Replace("&", "＆")
                .Replace("'", "’")
                .Replace("(", "（")
                .Replace(")", "）")
                .Replace("*", "＊")
                .Replace("+", "＋")
                .Replace(",", "，")
                .Replace("/", "／")
                .Replace(":", "：")
                .Replace(";", "；")
                .Replace("<", "＜")
                .Replace("=", "＝")
                .Replace(">", "＞")
                .Replace("?", "?")
                .Replace("@", "＠")
                .Replace("[", "［")
                .Replace("]", "］")
                .Replace("^", "＾")
                .Replace("`", "‘")
                .Replace("{", "｛")
                .Replace("|", "｜")
                .Replace("}", "｝")
                .Replace("~", "～");

            return Escape;
        }

        // コミュニティによって処理を分ける
        private void CommunityInfo(string community)
        {
            // Runs on a worker task and branches three ways: channel, official program, or user
            // broadcast. Any exception ends the task silently, and InfoView is then not called.
            Task.Run(() =>
            {
                try
                {
                    // チャンネルならば
                    if (IsChannel)
                    {
                        Invoke(new Action(() =>
                        {
                            if (isMemberOnly)
                            {
                                ClosedCommunity.BackgroundImage = Properties.Resources.Closed_On;
                            }
                        }));
                        label5.Text = "チャンネル番号 ： " + community;
                        Properties.Settings.Default.InfoUser = BroadcasterName;
                        OpenCommunityURL = _URL.Channel;
                    }
                    // 公式
                    else if (IsOfficial)
                    {
                        // Official programs have no community data. The layout hides panel4,
                        // resizes panel3 and label20, uses the title for both info texts, and
                        // clears OpenCommunityURL.
                        this.panel4.Visible = false;
                        this.panel3.Size = new Size(463, 26);
                        this.panel3.Location = new Point(33, 10);
                        this.label20.Size = new Size(463, 1);
                        this.label16.Text = TitleText;
                        this.label18.Text = "";
                        this.label5.Text = "公式放送";
                        Properties.Settings.Default.InfoUser = TitleText;
                        Properties.Settings.Default.InfoDescription = TitleText;
                        OpenCommunityURL = "";
                    }
                    // それ以外はユーザー放送
                    else
                    {
                        Invoke(new Action(() =>
                        {
                            if (isMemberOnly)
                            {
                                ClosedCommunity.BackgroundImage = Properties.Resources.Closed_On;
                            }
                        }));
                        // User broadcasts fetch the owner's profile, which sets label5 and
                        // InfoUser. Exceptions from that call land in the catch below.
                        GetUserInfo(LiveParameter.OwnerID);
                        OpenCommunityURL = _URL.UserCommunity;
                    }

                    // When the signed-in user owns the program, label5 and InfoUser are also
                    // copied into the UserInfo and InfoUserBackup settings.
                    if (Properties.Settings.Default.UserID == LiveParameter.OwnerID)
                    {
                        Properties.Settings.Default.UserInfo = label5.Text;
                        Properties.Settings.Default.InfoUserBackup = Properties.Settings.Default.InfoUser;
                    }

                    InfoView();
                }
                catch
                {
                }
            });
        }

        /// <summary>
        /// Resets the follow icon and clears InfoUser, then fetches the user page with a timeout
        /// argument of 60. The data-initial-data attribute holds HTML-escaped JSON, which is why
        /// the patterns match &amp;quot; rather than plain quotes. If the text lacks
        /// nextLevelExperience, nothing is parsed and InfoUser stays empty.
        /// </summary>
        private void GetUserInfo(string UserID)
        {
            Invoke(new Action(() =>
            {
                isFollow.BackgroundImage = Properties.Resources.Follow_Off;
            }));
            using (NicoPageAccess networkAccess = new NicoPageAccess())
            {
                // ユーザー情報
                Properties.Settings.Default.InfoUser = "";
                string res = networkAccess.GetNicoPage(_URL.UserInfo + UserID, 60);
                res = Regex.Match(res, "data-initial-data=(.*?)</div>").Groups[1].Value;

                if (res.Contains("nextLevelExperience"))
                {
                    // int.Parse throws when a pattern finds nothing, and the exception reaches
                    // CommunityInfo's catch. For example, followerCount&quot;:1234, yields "1234",
                    // which is passed to ThreeDigit.
                    Follower = Digit.ThreeDigit(int.Parse(Regex.Match(res, "followerCount&quot;:(.*?),").Groups[1].Value));
                    UserLevel = Regex.Match(res, "currentLevel&quot;:(.*?),").Groups[1].Value;
                    // Built as current XP, then "/", then the next threshold, then "XP", with both
                    // numbers formatted by ThreeDigit.
                    NextUserLevel =
                        Digit.ThreeDigit(int.Parse(Regex.Match(res, "currentLevelExperience&quot;:(.*?)}").Groups[1].Value)) +
                        "/" +
                        Digit.ThreeDigit(int.Parse(Regex.Match(res, "nextLevelThresholdExperience&quot;:(.*?),").Groups[1].Value)) + "XP";
                    isFollowing = Regex.Match(res, "isFollowing&quot;:(.*?)}").Groups[1].Value;

                    Invoke(new Action(() =>
                    {
                        if (isFollowing == "true")
                        {
                            isFollow.BackgroundImage = Properties.Resources.Follow_On;
                        }
                        if (Regex.Match(res, "isPremium&quot;:(.*?),").Groups[1].Value == "true")
                        {
                            PremiumAccount.BackgroundImage = Properties.Resources.Premium_On;
                        }
                        label5.Text = "ID ：" + UserID + "  Fav" + Follower + "  Lv" + UserLevel + " （" + NextUserLevel + "） ";
                    }));
                    // The description is HTML-decoded, so encoded tags become real markup.
                    // InfoViewSet later injects that markup into webView3.
                    Properties.Settings.Default.InfoUser = HttpUtility.HtmlDecode(Regex.Match(res, "{&quot;description&quot;:&quot;(.*?)&quot;,").Groups[1].Value);

                }
            }
        }

        /// <summary>
        /// Cycles the panel backwards: 0→2→1→0. Info_Right_Click cycles forwards: 0→1→2→0. A stored
        /// value outside 0–2 is left unchanged, and the panel is redrawn as it is.
        /// </summary>
        private void Info_Left_Click(object sender, EventArgs e)
        {
            switch (Properties.Settings.Default.InfoView)
            {
                case 0: Properties.Settings.Default.InfoView = 2; break;
                case 1: Properties.Settings.Default.InfoView = 0; break;
                case 2: Properties.Settings.Default.InfoView = 1; break;
            }
            InfoView();
        }

        private void Info_Right_Click(object sender, EventArgs e)
        {
            switch (Properties.Settings.Default.InfoView)
            {
                case 0: Properties.Settings.Default.InfoView = 1; break;
                case 1: Properties.Settings.Default.InfoView = 2; break;
                case 2: Properties.Settings.Default.InfoView = 0; break;
            }
            InfoView();
        }

        /// <summary>
        /// Shows one of three views. Mode 0 is the visitor grid, 1 the program description and 2
        /// the user or community info. dataGridView2 is hidden first, so only mode 0 shows it.
        /// webView3 visibility is only changed after DescriptionLoadCompleted.
        /// </summary>
        public void InfoView()
        {
            try
            {
                dataGridView2.Visible = false;
                switch (Properties.Settings.Default.InfoView)
                {
                    // 来場者一覧
                    case 0:
                        if (DescriptionLoadCompleted) { webView3.Visible = false; }
                        Info_Label.Text = "来場者一覧";
                        dataGridView2.Visible = true;
                        dataGridView2.ClearSelection();
                        break;
                    // 番組情報
                    case 1:
                        Info_Label.Text = "番組情報";
                        InfoViewSet(Properties.Settings.Default.InfoDescription);
                        if (DescriptionLoadCompleted) { webView3.Visible = true; }
                        break;
                    // ユーザー情報
                    case 2:
                        // RecView picks the heading "community info" instead of "user info".
                        if (RecView) { Info_Label.Text = "コミュニティ情報"; }
                        else { Info_Label.Text = "ユーザー情報"; }
                        InfoViewSet(Properties.Settings.Default.InfoUser);
                        if (DescriptionLoadCompleted) { webView3.Visible = true; }
                        break;
                }
                // Clearing ActiveControl takes focus off the panel controls after the switch.
                ActiveControl = null;// フォーカスを削除
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes text or HTML into the element with id 'view' in webView3, but only once the
        /// description page has loaded.
        /// </summary>
        private void InfoViewSet(string Message)
        {
            try
            {
                if (DescriptionLoadCompleted)
                {
                    // Singleline lets '.' match newlines, so an iframe element spanning several
                    // lines is still matched and removed.
                    string pattern = "\\<iframe(.*?)\\</iframe\\>";
                    Regex g = new Regex(pattern, RegexOptions.Singleline);

                    // マッチを検索します
                    for (Match m = g.Match(Message); m.Success; m = m.NextMatch())
                    {
                        // Replace removes every occurrence of the matched text, so duplicate
                        // iframes go in one step.
                        Message = Message.Replace(m.Value, "");
                    }
                    Invoke(new Action(() =>
                    {
                        if (DescriptionLoadCompleted)
                        {
                            // The message sits inside a single-quoted JavaScript string, which is
                            // why both quote kinds are stripped first; It's "x" becomes Its x. The
                            // one-element array is turned into its string when assigned to
                            // innerHTML.
                            webView3.ExecuteScriptAsync("document.getElementById('view').innerHTML=['" + Message.Replace("\"", "").Replace("'", "") + "'];");
                        }
                    }));
                }
            }
            catch
            {
            }

        }

        // リストに残す
        public void RemoveItem(string TitleText, string LiveID)
        {
            // Moves LiveID to the top of the LVnum history combo. Nothing happens in RecView or
            // when either argument is empty. Favorite is enabled only for the program's owner, who
            // also has TitleText saved.
            try
            {
                if (!RecView && !string.IsNullOrEmpty(TitleText) && !string.IsNullOrEmpty(LiveID))
                {
                    if (Properties.Settings.Default.UserID == LiveParameter.OwnerID)
                    {
                        Favorite.Enabled = true;
                        Properties.Settings.Default.TitleText = TitleText;
                    }
                    else
                    {
                        Favorite.Enabled = false;
                    }
                    FavoriteLoad();

                    // すでにリストにある番組IDを取り除く
                    while (true)
                    {
                        // Repeats IndexOf and Remove until no copy of LiveID is left, so after the
                        // insert it appears exactly once, at index 0.
                        if (LVnum.Items.IndexOf(LiveID) >= 0)
                        {
                            LVnum.Items.Remove(LiveID);
                        }
                        else
                        {
                            break;
                        }
                    }
                    // リストの先頭に挿入
                    LVnum.Items.Insert(0, LiveID);
                    // 12個を超えると末尾を削除して12個以下に
                    if (LVnum.Items.Count > 12)
                    {
                        for (int i = 12; i < LVnum.Items.Count; i++)
                        {
                            LVnum.Items.RemoveAt(i);
                        }
                    }

                    // Selects the entry just inserted.
                    LVnum.SelectedIndex = 0;

                    // 履歴リストを保存する
                    Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "LiveIDHistory", "('LiveID' TEXT)");
                    Database.SaveLVnum(LVnum);

                    // 配信プレイヤーのコンボボックスを更新
                    if (_Player != null)
                    {
                        // The player window's history list is rebuilt from LVnum in the same
                        // order, and its first entry is selected.
                        _Player.ListenHistory.Items.Clear();
                        foreach (string item in LVnum.Items)
                        {
                            _Player.ListenHistory.Items.Add(item);
                        }
                        _Player.ListenHistory.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }
            // Focus is cleared even when the block above threw or was skipped.
            ActiveControl = null;// フォーカスを削除
        }

        // データグリッドビューをクリアする
        public void ViewClear()
        {
            // On the UI thread, resets the comment history, the chat number counter and the wait
            // time, then empties the bound DataSet and the Table1 rows. Errors from the grid or
            // the viewer are swallowed after the counters have been reset.
            Invoke(new Action(() =>
            {
                HistoryComment.Clear();
                BackupChatNo.Clear();
                _ViewList.Clear();
                ChatNo = 0;
                WaitTime = 0;

                try
                {
                    ((DataSet)dataGridView1.DataSource).Clear();
                    dataSet1.Tables["Table1"].Rows.Clear();
                    _CommentViewer?.ViewClear();
                    // DoEvents processes pending window messages so the emptied grid is redrawn
                    // before the call returns.
                    System.Windows.Forms.Application.DoEvents();
                }
                catch
                {
                }
            }
            ));
        }

        /// <summary>
        /// Empties the visitor grid's DataSet and Table1, and the comment viewer's matching grid if
        /// it is open.
        /// </summary>
        private void DataGridView2clear()
        {
            Invoke(new Action(() =>
            {
                try
                {
                    ((DataSet)dataGridView2.DataSource).Clear();
                    dataSet2.Tables["Table1"].Rows.Clear();
                    _CommentViewer?.DataGridViewclear();
                }
                catch
                {
                }
            }));
        }

        // コントロールの描画をやめる
        public static void BeginControlUpdate(Control control)
        {
            // Sending WM_SETREDRAW with wParam 0 stops the control from painting. The handle check
            // keeps Control.Handle from creating a handle that does not exist yet. Each call must
            // be matched by EndControlUpdate, or the control stays frozen.
            try
            {
                if (control.IsHandleCreated)
                {
                    HandleRef handleRef = new HandleRef(control, control.Handle);
                    if ((IntPtr)handleRef != IntPtr.Zero)
                        NativeMethods.SendMessage(handleRef, WM_SETREDRAW, IntPtr.Zero, IntPtr.Zero);
                }
            }
            catch
            {
            }
        }

        // コントロールの描画を再開
        public static void EndControlUpdate(Control control)
        {
            try
            {
                if (control.IsHandleCreated)
                {
                    HandleRef handleRef = new HandleRef(control, control.Handle);
                    if ((IntPtr)handleRef != IntPtr.Zero)
                    {
                        // A wParam of 1 turns painting back on. Invalidate then forces one full
                        // repaint to show changes made while frozen.
                        NativeMethods.SendMessage(handleRef, WM_SETREDRAW, new IntPtr(1), IntPtr.Zero);
                        control.Invalidate();
                    }

                }
            }
            catch
            {
            }
        }

        // 視聴を停止する
        private void StopView()
        {
            // Sets StopViewFlag and freezes dataGridView1 and the comment viewer's grid until
            // StartView runs.
            Invoke(new Action(() =>
            {
                try
                {
                    StopViewFlag = true;
                    BeginControlUpdate(dataGridView1);
                    _CommentViewer?.StopView();
                }
                catch
                {
                }
            }
           ));
        }

        // 視聴を再開
        public void StartView()
        {
            // Acts only while StopViewFlag is set, so an extra call does not unfreeze the grid
            // twice. After resuming, ViewRefresh redraws the content.
            if (StopViewFlag)
            {
                StopViewFlag = false;
                Invoke(new Action(() =>
                {
                    try
                    {
                        EndControlUpdate(dataGridView1);
                        _CommentViewer?.StartView();
                        ViewRefresh();
                    }
                    catch
                    {
                    }
                }
                ));
            }
        }

        #endregion

        #region 視聴プレイヤーウィンドウ化 メソッド

        /// <summary>
        /// Runs only when the MainPlayerWindow setting is on. It blanks webBrowser1, closes the
        /// current WebView2, shows a loading image, builds a new player for the current LiveID and
        /// restarts FullScreenTimer.
        /// </summary>
        private void StartPlayerWindow()
        {
            if (Properties.Settings.Default.MainPlayerWindow)
            {
                webBrowser1.Visible = false;
                webBrowser1.Navigate("about:blank");

                Invoke(new Action(() =>
                {
                    ClosePlayer();
                    MainPlayer.BackgroundImage = Properties.Resources.NowLoading;
                    MakePlayer(_URL.Watch + Database.LoadSettings("LiveID"));
                    FullScreenTimer.Stop();
                    FullScreenTimer.Start();
                }));
            }
        }

        private void MakePlayer(string Url)
        {
            // The player is created hidden. FullScreenTimer_Tick shows it only after navigation
            // completes.
            webView2 = new Microsoft.Web.WebView2.WinForms.WebView2
            {
                Dock = DockStyle.Fill,
                Source = new Uri(Url),
                BackColor = Color.FromArgb(78, 78, 78),
                Visible = false
            };
            // ContentLoading clears PlayerLoadCompleted and NavigationCompleted sets it. Because
            // of this pair, the timer only acts on a fully loaded page.
            webView2.ContentLoading += WebView2_ContentLoading;
            webView2.NavigationCompleted += WebView2_NavigationCompleted;
            MainPlayer.Controls.Add(webView2);
        }

        private void WebView2_ContentLoading(object sender, CoreWebView2ContentLoadingEventArgs e)
        {
            PlayerLoadCompleted = false;
        }

        /// <summary>
        /// Marks the player as not loaded and disposes the current WebView2 unless it is already
        /// disposed.
        /// </summary>
        private void ClosePlayer()
        {
            PlayerLoadCompleted = false;
            if (!webView2.IsDisposed)
            {
                webView2.Dispose();
            }
        }

        private void WebView2_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            PlayerLoadCompleted = true;
        }

        private void FullScreenTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // On a tick where the page has loaded and is a watch page, the player is shown and
                // its fullscreen button is clicked by aria-label. The loading image is then
                // cleared. Errors, such as a missing control, are swallowed.
                if (!RecView && PlayerLoadCompleted && webView2.Source.ToString().StartsWith(_URL.Watch))
                {
                    webView2.Visible = true;
                    webView2.ExecuteScriptAsync("document.querySelector('button[aria-label=\"フルスクリーン\"]').click();");
                    MainPlayer.BackgroundImage = null;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Outside RecView, hides webBrowser1 and navigates it to about:blank.
        /// </summary>
        private void StopPlayerWindow()
        {
            if (!RecView)
            {
                webBrowser1.Visible = false;
                webBrowser1.Navigate("about:blank");
            }
        }

        #endregion


        private void IsArchiveMusicStop_CheckedChanged(object sender, EventArgs e)
        {
            if (IsArchiveMusicStop.Checked)
            {
                Properties.Settings.Default.IsArchiveMusicStop = true;
            }
            else
            {
                Properties.Settings.Default.IsArchiveMusicStop = false;
            }
            // Copies the check state into the IsArchiveMusicStop setting, which Viewing reads when
            // deciding whether to pause music.
            IsArchiveMusicStop.Checked = Properties.Settings.Default.IsArchiveMusicStop;
        }

        #endregion

        #region メソッド-WebSocket

        private void ConnectServer()
        {
            // Runs on a worker task and closes any existing socket first. wsUri stays empty unless
            // the API or the watch page provides one.
            Task.Run(async () =>
            {
                WebSocketClose();
                string wsUri = "";

                using (OAuth OAuth = new OAuth())
                {
                    try
                    {
                        // The API URL is formatted with the user ID and LiveID, with a timeout
                        // argument of 15. Only a response that passes ErrCodeCheck is parsed for
                        // data.url, and a URL containing "timeshift" marks the program as an
                        // archive.
                        string res = OAuth.GetNicoPage
                            (
                                String.Format(_URL.OAuthAPI + _URL.WsEndpoint,
                                Properties.Settings.Default.UserID,
                                Database.LoadSettings("LiveID"))
                                , 15
                            );
                        DebugLog("↓ " + res);
                        if (_JsonErrCodeCheck.ErrCodeCheck(res))
                        {
                            var ResLiveInfo = JObject.Parse(res);
                            // WebSocketのURLを取り出し
                            wsUri = ResLiveInfo["data"]["url"].ToString();
                            if (wsUri.Contains("timeshift"))
                            {
                                IsArchive = true;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // ChatNoView starts true. A LiveID beginning with "ch" sets RealtimeLive.
                LiveParameter.ChatNoView = true;
                if (Database.LoadSettings("LiveID").StartsWith("ch"))
                {
                    RealtimeLive = true;
                }
                else
                {
                    RealtimeLive = false;
                }
                if (string.IsNullOrEmpty(wsUri))
                {
                    using (NicoPageAccess network = new NicoPageAccess())
                    {
                        try
                        {
                            string res = network.GetNicoPage(_URL.Watch + Database.LoadSettings("LiveID"), 15);

                            // WebSocketのリンク
                            string WebSocketHost = "wss://a.live2.nicovideo.jp/";
                            // The regex takes the text between the fixed socket host and the next
                            // &quot; in the page HTML. An empty match leaves wsUri unset.
                            string WebSocketUri = Regex.Match(res, WebSocketHost + "(.*?)&quot;").Groups[1].Value;
                            DebugLog("↓ " + res + "\n" + WebSocketHost + WebSocketUri);
                            if (!string.IsNullOrEmpty(WebSocketUri))
                            {
                                wsUri = WebSocketHost + WebSocketUri;
                            }

                            // Only a page containing the フルスクリーン label is treated as a playable
                            // watch page. Any other page reports an "html" connection error and
                            // ends the task.
                            if (res.Contains("フルスクリーン"))
                            {
                                if (WebSocketUri.Contains("timeshift") || string.IsNullOrEmpty(WebSocketUri))
                                {
                                    IsArchive = true;
                                }
                                // && binds tighter than ||, so the branch runs when the socket
                                // path has wsapi without unama, or when RealtimeLive is set. The
                                // official branch fills TitleText and owner_name from the og meta
                                // tags.
                                if (WebSocketUri.Contains("wsapi") && !WebSocketUri.Contains("unama") || RealtimeLive)
                                {
                                    IsOfficial = true;
                                    if (RealtimeLive)
                                    {
                                        LiveParameter.ChatNoView = true;
                                    }
                                    else
                                    {
                                        LiveParameter.ChatNoView = false;
                                    }
                                    TitleText = Regex.Match(res, "<meta property=\"og:title\" content=\"(.*?)\"/>").Groups[1].Value;
                                    owner_name = Regex.Match(res, "<meta property=\"og:site_name\" content=\"(.*?)\"/>").Groups[1].Value;
                                    LiveParameter.OwnerID = "394";
                                    default_community = Database.LoadSettings("LiveID");

                                    // 開始時間と終了時間の取得
                                    if (long.TryParse(Regex.Match(res, "openTime&quot;:(.*?),").Groups[1].Value, out start_time) &&
                                        long.TryParse(Regex.Match(res, "endTime&quot;:(.*?),").Groups[1].Value, out long endTime))
                                    {
                                        TimeSpan utc = new TimeSpan(0, 0, UTC.SetUTC());
                                        StartTime = UnixEpoch.FromUnixTime(start_time) + utc;
                                        EndTime = UnixEpoch.FromUnixTime(endTime) + utc;
                                    }
                                }
                            }
                            else
                            {
                                // ログインしていないか、アクセス制限か何かがあったのかな？
                                ConnectionError(NonConnect, "html");
                                return;
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                try
                {
                    // A caster's own program that is neither archive nor official is started here.
                    // A reserved program opens the reservation flow and returns before any socket
                    // is opened.
                    if (LiveInfo())
                    {
                        if (IsCaster && !IsArchive && !IsOfficial)
                        {
                            if (IsReserved)
                            {
                                OpenReservations();
                                return;
                            }
                            ChangeState("配信開始処理中");
                            try
                            {
                                // The finally block runs even when the catch returns. So StartLive
                                // and ConnectedLive are set whether or not the start succeeded.
                                if (await LiveState("start"))
                                {
                                    IsConnected = true;
                                    if (!BouyomiChan.Checked)
                                    {
                                        StartBouyomi();
                                    }
                                }
                            }
                            catch
                            {
                                ConnectionError(NonConnect, "start");
                                return;
                            }
                            finally
                            {
                                LiveParameter.StartLive = true;
                                ConnectedLive = true;
                            }
                        }
                    }

                    // Parsed as StartLive || (!IsArchive && IsCaster). In that case ResetGPS runs
                    // only if bViewing was set, and bViewing is then cleared. Otherwise bViewing
                    // is set.
                    if (LiveParameter.StartLive || !IsArchive && IsCaster)
                    {
                        SetObrarioName();

                        if (bViewing)
                        {
                            ResetGPS();
                        }
                        bViewing = false;
                    }
                    else
                    {
                        bViewing = true;
                    }

                    // The handlers are attached before Open so no event is missed. The socket uses
                    // the stored cookie and header, TLS 1.2 and an automatic 30-second ping, then
                    // the task returns.
                    if (!string.IsNullOrEmpty(wsUri))
                    {
                        // websocket通信用インスタンス生成
                        wsSystem = new WebSocket(wsUri, "", cookie, header, LiveParameter.Version, "", WebSocketVersion.Rfc6455, null, SslProtocols.Tls12, 0);

                        wsSystem.Opened += new EventHandler(OnOpenSystem);
                        wsSystem.Error += new EventHandler<ErrorEventArgs>(OnError); // WebSocketのエラー処理
                        wsSystem.MessageReceived += new EventHandler<MessageReceivedEventArgs>(OnMessageSystem);

                        // ハートビート
                        wsSystem.AutoSendPingInterval = 30;
                        wsSystem.EnableAutoSendPing = true;

                        // 通信開始
                        wsSystem.Open();
                        return;
                    }

                    // With no socket URL, a non-caster who has not started a live falls back to
                    // StartConnection.
                    if (!LiveParameter.StartLive && !IsCaster)
                    {
                        StartConnection();
                        IsConnected = false;
                        ConnectFlag = true;
                        return;
                    }

                    // Every other outcome, such as a caster with no socket URL, is reported as a
                    // failure to reach the system WebSocket.
                    ConnectionError(NonConnect, "SystemWebSocketに接続");
                }
                catch
                {
                    ConnectionError(NonConnect, "ConnectServer");
                }
            });
        }

        /// <summary>
        /// システムWebSocketへ送信
        /// </summary>
        private void WsSystemSend(string Message)
        {
            // Sends only when the socket exists and is not Closed, and logs each message it sends.
            // Send errors are dropped.
            try
            {
                if (wsSystem != null && wsSystem.State != WebSocketState.Closed)
                {
                    wsSystem.Send(Message);
                    DebugLog("↑system " + Message);
                }
            }
            catch
            {
            }
        }

        #region WebSocketイベント

        /// <summary>
        /// The first message on the newly opened system socket is a startWatching request with
        /// empty data. Replies arrive through OnMessageSystem.
        /// </summary>
        private void OnOpenSystem(object sender, EventArgs e)
        {
            try
            {
                // 接続動作開始
                string Messages = "{\"type\":\"startWatching\",\"data\":{}}";
                WsSystemSend(Messages);
            }
            catch
            {
            }
        }

        #endregion

        #endregion


    }
}
