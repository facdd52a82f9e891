/*
 * Event handlers for the main broadcast form: they toggle its child windows, route typed comments,
 * and apply settings when the settings window closes. Most windows follow one pattern. A null
 * field such as _Wakutori, _Setting or _Player means the window is closed. Opening creates the
 * form, subscribes its FormClosed, shows it and checks the matching toolbar, tool-strip,
 * menu-panel and comment-viewer controls. Closing calls the form's Close, and its FormClosed
 * handler clears the field and those check marks. Comment text goes from the Enter key through
 * SendAllMessage, which picks Bluesky, an owner post, a general post, local reading or a ChatGPT
 * call from the prefix, the comment mode and the connection state.
 */
using Broadcast.Properties;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using WebSocket4Net;
using Microsoft.VisualBasic;
using Mouse = System.Windows.Input.Mouse;
using Broadcast.Class;
using Newtonsoft.Json.Linq;
using System.Net.Http;

namespace Broadcast
{
    public partial class Broadcast
    {
        //自動ワクトリトグルイベント
        public void Wakutori_Click(object sender, EventArgs e)
        {
            // While the reservations window is open, the click only clears the Wakutori and
            // NextLive check state through WakutoriClose and returns. It opens nothing and leaves
            // the reservations window open.
            if (_Reservations != null)
            {
                WakutoriClose();
                return;
            }

            // A null _Wakutori means no window is open, so this branch creates one. Otherwise
            // Close raises Wakutori_FormClosed, which resets the state.
            if (_Wakutori == null)
            {
                // With Resume set, UpdateMe runs and then a relogin, before the window opens. If
                // KillmeNow is set after UpdateMe, the click ends before the relogin and before
                // Resume is cleared, so the next click tries again.
                if (LiveParameter.Resume)
                {
                    UpdateMe();

                    if (KillmeNow)
                        return;

                    ToolRelogin_Click(this, EventArgs.Empty);
                    LiveParameter.Resume = false;
                }
                
                // Any open _MoviePlay window is closed before the Wakutori window is shown.
                _MoviePlay?.Close();

                Wakutori.Checked = true;
                ToolStripWakutori.Checked = true;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Wakutori, Settings.Default.MenuPanelFontColorOn);

                // The manual button opens the window with WakutoriAuto false. NextLive_Click's
                // fallback sets it true before it creates the same form.
                LiveParameter.WakutoriAuto = false;

                _Wakutori = new Wakutori();
                // The handler is attached before Show, so every way the window closes, by the user
                // or by the else branch below, runs WakutoriClose.
                _Wakutori.FormClosed += Wakutori_FormClosed;
                _Wakutori.Show();
            }
            else
            {
                _Wakutori.Close();
            }
        }

        //次の配信待機枠　クリックイベント
        public void NextLive_Click(object sender, EventArgs e)
        {
            if (_Reservations != null)
            {
                WakutoriClose();
                return;
            }

            // Nothing opens unless both a login ID and a password are stored. WakuFailed is still
            // reset at the end.
            if (!string.IsNullOrEmpty(Settings.Default.LoginID) && !string.IsNullOrEmpty(Settings.Default.Password))
            {
                if (_Wakutori == null)
                {
                    if (LiveParameter.Resume)
                    {
                        UpdateMe();

                        if (KillmeNow)
                            return;

                        ToolRelogin_Click(this, EventArgs.Empty);
                        LiveParameter.Resume = false;
                    }

                    _MoviePlay?.Close();

                    if (_MenuPanel != null)
                        MenuPanelColorChange(_MenuPanel.NextLive, Settings.Default.MenuPanelFontColorOn);

                    ToolStripNextLive.Checked = true;

                    NextLive.Checked = true;
                    OnNextWaku.Visible = true;
                    if (WakuFailed == false)
                    {
                        if (string.IsNullOrEmpty(LiveParameter.NextLiveID))
                            LiveParameter.NextLiveID = Database.LoadSettings("OwnerLiveID");
                        // GetNextLiveAsync is not awaited. The handler goes on and resets
                        // WakuFailed while the fetch may still be running.
                        GetNextLiveAsync();
                    }
                    else
                    {
                        LiveParameter.WakutoriAuto = true;
                        _Wakutori = new Wakutori();
                        _Wakutori.FormClosed += Wakutori_FormClosed;
                        _Wakutori.Show();
                    }
                }
                else
                    _Wakutori.Close();
            }
            // This clears the flag after either route, so the following click takes the fetch
            // route again unless something sets WakuFailed first.
            WakuFailed = false;
        }

        //ワクトリフォームが閉じた時の実行メソッド
        public void Wakutori_FormClosed(object sender, FormClosedEventArgs e)
        {
            WakutoriClose();
        }

        //ワクトリフォームが閉じた際の処理
        public void WakutoriClose()
        {
            // This is shared cleanup for both the Wakutori and NextLive buttons. It clears
            // NextLiveFlag, all four check marks and both menu-panel colours. It then drops the
            // form reference without calling Close on the form.
            LiveParameter.NextLiveFlag = false;

            Wakutori.Checked = false;
            NextLive.Checked = false;

            ToolStripWakutori.Checked = false;
            ToolStripNextLive.Checked = false;

            if (_MenuPanel != null)
            {
                MenuPanelColorChange(_MenuPanel.Wakutori, Settings.Default.MenuPanelFontColorOff);
                MenuPanelColorChange(_MenuPanel.NextLive, Settings.Default.MenuPanelFontColorOff);
            }

            // After this, the next Wakutori_Click or NextLive_Click treats the window as closed
            // and builds a new one.
            _Wakutori = null;
        }

        //次枠
        //イベントの処理
        private void AutoNextLive_CheckedChanged(object sender, EventArgs e)
        {
            //設定に保存
            Settings.Default.AutoNextLive = AutoNextLive.Checked;
            // The check state is written to Settings.Default, and the tool-strip item and
            // menu-panel colour are set to match it.
            if (AutoNextLive.Checked)
            {
                ToolStripAutoNextLive.Checked = true;
                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.AutoNextLive, Settings.Default.MenuPanelFontColorOn);
            }
            else
            {
                ToolStripAutoNextLive.Checked = false;
                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.AutoNextLive, Settings.Default.MenuPanelFontColorOff);
            }
        }

        //再接続ボタンクリックイベント
        public void Reload_Click(object sender, EventArgs e)
        {
            // The status text and the ReloadMessage announcement are issued before ReConnectServer
            // is called.
            ChangeState("再接続中");
            Bouyomi(Settings.Default.ReloadMessage, true); //注意メッセージ

            ReConnectServer();
        }

        //スプリッターが移動した時
        private void SplitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Every splitter move is overridden, which keeps the lower panel 30 pixels tall. For
            // example, a container 400 pixels high gets a distance of 370.
            splitContainer2.SplitterDistance = splitContainer2.Height - 30;
        }

        #region コメント入力欄

        //コメント入力欄がクリックされた時
        private void Message_Click(object sender, EventArgs e)
        {
            // The text is cleared only when it exactly equals the initial label. Text the user
            // typed stays. The colour picker is hidden and the text colour is reset on every
            // click.
            if (Message.Text == "コメント入力欄")
                Message.Text = "";

            MessageColor.Visible = false;
            Message.ForeColor = Color.WhiteSmoke;
        }

        //コメントモードボタンがクリックされた時
        private void CommentMode_Click(object sender, EventArgs e)
        {
            MessageClick();
        }

        //ダブルクリックした時
        private void Message_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MessageClick();
        }

        //匿名と運営の切替部分
        private void MessageClick()
        {
            // The mode cycles 運営コメント → 一般コメント → 匿名コメント → 運営コメント. Any other text leaves the mode
            // unchanged. The first two steps switch the colour to white, and returning to 運営コメント
            // applies the CommentColorOwner setting.
            if (CommentMode.Text == "運営コメント")
            {
                CommentMode.Text = "一般コメント";
                MessageDefaultColor("white");
            }
            else if (CommentMode.Text == "一般コメント")
            {
                CommentMode.Text = "匿名コメント";
                MessageDefaultColor("white");
            }
            else if (CommentMode.Text == "匿名コメント")
            {
                CommentMode.Text = "運営コメント";
                MessageDefaultColor(Settings.Default.CommentColorOwner);
            }
        }

        public void MessageDefaultColor(string Color)
        {
            // Each lower-case name runs the matching colour button's click handler. Unknown names
            // or other casing, such as "Red", match nothing and leave the current colour.
            if (Color == "white")
                MessageColor_White_Click(this, EventArgs.Empty);
            else if (Color == "red")
                MessageColor_Red_Click(this, EventArgs.Empty);
            else if (Color == "pink")
                MessageColor_Pink_Click(this, EventArgs.Empty);
            else if (Color == "orange")
                MessageColor_Orange_Click(this, EventArgs.Empty);
            else if (Color == "yellow")
                MessageColor_Yellow_Click(this, EventArgs.Empty);
            else if (Color == "green")
                MessageColor_Green_Click(this, EventArgs.Empty);
            else if (Color == "cyan")
                MessageColor_Cyan_Click(this, EventArgs.Empty);
            else if (Color == "blue")
                MessageColor_Blue_Click(this, EventArgs.Empty);
            else if (Color == "purple")
                MessageColor_Purple_Click(this, EventArgs.Empty);
            else if (Color == "black")
                MessageColor_Black_Click(this, EventArgs.Empty);
        }

        //全選択
        private void Message_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A selects all the text in the comment box.
            if (e.Control && e.KeyCode == Keys.A)
            {
                Message.SelectAll();
            }
        }

        //メッセージ入力欄でキーが押された時
        private void Message_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting Handled for Enter keeps the carriage return out of the box. The full
                // text is then sent with the current mode and the mail and mail184 values. If
                // anything throws, the empty catch skips Message.Clear and the text stays in the
                // box.
                if (e.KeyChar == '\r')  //改行（エンターキー）が押された時
                {
                    e.Handled = true;

                    //メッセージの送信
                    SendAllMessage(CommentMode.Text, Message.Text, mail, mail184);

                    //コメント送信後は入力欄をクリア
                    Message.Clear();
                }
            }
            catch
            {

            }
        }

        #endregion

        //メッセージの送信
        //コメント欄、ジュークボックス内のチャットメッセージ
        public void SendAllMessage(string Command, string Message, string _mail, string _mail184)
        {
            try
            {
                // Both values are stored on every call, before any routing, including calls that
                // end in a Bluesky post.
                PostGeneralColor = _mail;
                PostGeneral184 = _mail184;

                // Removing four characters strips "/bs ", so "/bs hello" becomes "hello". The post
                // goes out only when that text is non-empty and a server, identifier and app
                // password are all set. Otherwise the stripped text falls through to the normal
                // routing below.
                if (Message.StartsWith("/bs "))
                {
                    Message = Message.Remove(0, 4);

                    if (!string.IsNullOrEmpty(Message) && !string.IsNullOrEmpty(Settings.Default.BlueskyServer) && !string.IsNullOrEmpty(Settings.Default.BlueskyIdentifier) && !string.IsNullOrEmpty(Settings.Default.BlueskyAppPass))
                    {
                        Message = CommentReplace(Message);
                        // CommentReplace runs before the line-break replacement, so any <br> or
                        // <br /> it produces also becomes a newline.
                        Message = Message.Replace("<br>", "\n").Replace("<br />", "\n");

                        // A new Bluesky instance posts on a thread-pool task. The method returns
                        // without waiting, and no result comes back to the caller.
                        Task.Run(() =>
                        {
                            Bluesky bs = new Bluesky();
                            bs.Post(Message, false);
                        });
                        return;
                    }
                }

                //配信者の場合
                if (Command == "運営コメント")
                {
                    // "/デバッグモード" turns debug mode on only when it is off, and empties the message
                    // so nothing is posted. Every other owner message turns debug mode off and
                    // zeroes LatPlus and LonPlus. That includes sending the same command a second
                    // time, whose text then continues to be posted.
                    if (Message == "/デバッグモード" && !DebugMode)
                    {
                        DebugMode = true;

                        Bouyomi("デバッグモードを開始します。", true);
                        Message = "";
                    }
                    else
                    {
                        DebugMode = false;
                        LatPlus = 0;
                        LonPlus = 0;
                    }

                    // The "/set slope " prefix is removed and the rest is stored. For example,
                    // "/set slope powder" stores "powder" and announces it. The message is then
                    // emptied.
                    if (Message.StartsWith("/set slope"))
                    {
                        Settings.Default.SlopeText = Message.Replace("/set slope ", "");
                        Bouyomi("ゲレンデ情報を「" + Settings.Default.SlopeText + "」に設定しました。", true);
                        Message = "";
                    }

                    Message = CommentReplace(Message);

                    // An owner message is posted while a live is started. Otherwise it is spoken
                    // locally, but only when not connected and reading is checked, and in every
                    // other case it is dropped. The return keeps owner text out of general
                    // posting.
                    if (LiveParameter.StartLive)
                        PostMessage(Message);
                    else if (!IsConnected && BouyomiChan.Checked)
                        Talk(Message);

                    return;
                }

                // A general or anonymous message is posted when connected. Otherwise it is only
                // read aloud, and only if reading is checked.
                if (IsConnected)
                {
                    PostGeneralMessage(Message);
                    return;
                }
                else if (BouyomiChan.Checked)
                {
                    Talk(Message);

                    // Both the half-width and full-width space count as one character, so
                    // Remove(0, 4) strips either prefix. The whole text, prefix included, has
                    // already been spoken. The ChatGPT call runs on a background task and is
                    // reached only while disconnected with reading checked.
                    if (Message.StartsWith("/ai ") || Message.StartsWith("/ai　"))
                    {
                        Message = Message.Remove(0, 4);
                        if (!string.IsNullOrEmpty(Message))
                        {
                            Task.Run(() =>
                            {
                                ChatGPT(Message);
                            });
                        }
                    }
                }
            }
            catch
            {

            }
        }

        #region lvIDのTextbox

        /// <summary>
        /// Ctrl+A selects all the text in the live ID box.
        /// </summary>
        private void LVnum_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
                LVnum.SelectAll();
        }

        //Enterキー（改行）が押されたら生放送IDを取り出して、カンマで分けて、コメビューに生放送IDを適応させる
        private void LVnum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The box text goes to _GetLiveID.LiveID and the result is stored in ChangeLiveID.
                // Clearing ActiveControl then takes focus away from the box.
                LiveParameter.ChangeLiveID = _GetLiveID.LiveID(LVnum.Text);
                ActiveControl = null;
            }
        }
        #endregion

        //読み上げ　チェックが入った時　読み上げソフトを起動する
        private void Bouyomi_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box sets TalkOn and resumes whichever engines are enabled. BouyomiChan
            // gets TalkStart only when MuteTalkStop is on. For Voicetext, mute is lifted only
            // under MuteTalkStop, and the window is opened only when it is not already open.
            if (BouyomiChan.Checked)
            {
                LiveParameter.TalkOn = true;

                //棒読みちゃんが有効だった場合
                if (Settings.Default.BouyomiTalk && Settings.Default.MuteTalkStop)
                {
                    using (BouyomiChan BClose = new BouyomiChan())
                        BClose.TalkStart();
                }
                //VoiceText WebAPIが有効だった場合
                if (Settings.Default.VoicetextTalk)
                {
                    if (Settings.Default.MuteTalkStop)
                        LiveParameter.TalkMute = false;

                    if (_Voicetext == null)
                        OpenVoicetext();
                }

                ToolStripBouyomi.Checked = true;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Bouyomi, Settings.Default.MenuPanelFontColorOn);

                // A set VoiceStartFlag skips the start announcement exactly once. Clearing it
                // afterwards means the next check announces again.
                if (!VoiceStartFlag) //読み上げ開始設定がTrueかfalseにより、再生するか決める
                    Bouyomi(Settings.Default.VoicetextStart, true);

                VoiceStartFlag = false;
            }

            else
            {
                //棒読みちゃんが有効だった場合
                if (Settings.Default.BouyomiTalk)
                {
                    // With MuteTalkStop on, unchecking pauses the engines: BouyomiChan gets
                    // TalkStop, and Voicetext stays open with TalkMute set. With MuteTalkStop off,
                    // TalkOn is cleared for BouyomiChan and the Voicetext window is closed.
                    if (Settings.Default.MuteTalkStop)
                    {
                        using (BouyomiChan BClose = new BouyomiChan())
                            BClose.TalkStop();
                    }
                    else
                        LiveParameter.TalkOn = false;
                }

                if (Settings.Default.VoicetextTalk)
                {
                    if (Settings.Default.MuteTalkStop)
                        LiveParameter.TalkMute = true;
                    else if (_Voicetext != null)
                        Voicetext_Close();
                }

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Bouyomi, Settings.Default.MenuPanelFontColorOff);
            }
        }

        //配信を停止するボタンが押された時
        public void StopLive_Click(object sender, EventArgs e)
        {
            // The confirmation runs on its own background thread, so the click handler returns at
            // once. A temporary TopMost form owns the message box and is disposed afterwards.
            // Answering Yes calls DisconnectLive on that thread.
            new Thread(new ThreadStart(delegate
            {
                //ウィンドウをアクティブにするクラスから起動
                ActiveWindow active = new ActiveWindow();
                active.Active(Handle);
                using (Form Action = new Form())
                {
                    Action.TopMost = true;
                    Action.Activate();
                    Action.Focus();
                    if (MessageBox.Show(Action, "配信を停止しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        DisconnectLive();
                }
            })) { IsBackground = true }.Start();
        }

        //設定ウィンドウを開く
        public void OpenSetting()
        {
            // OpenSetting is a toggle that reuses Setting_Click, so both entry points follow the
            // same open path.
            if (_Setting == null)
                Setting_Click(this, EventArgs.Empty);
            else
                _Setting.Close();
        }

        //設定ボタンイベント
        public void Setting_Click(object sender, EventArgs e)
        {
            // Opening prepares the form for editing. The map is disposed, the splitter position is
            // saved, and Voicetext reading is turned off. Jukebox setting mode and the playlist
            // view are left, music and GPS stop, and the map state is restored. All of this
            // happens before the settings window is created.
            if (_Setting == null)
            {
                MapDispose();

                Setting.Checked = true;
                ToolStripSetting.Checked = true;

                Settings.Default.SplitterDistance = splitContainer1.SplitterDistance;

                // The flag is cleared here so that Setting_FormClosed resets the news counter only
                // when the category changed during this settings session.
                LiveParameter.ChangeNewsCategory = false;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Setting, Settings.Default.MenuPanelFontColorOn);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Setting, true);

                //Voicetext WebAPI利用時なら設定中は読み上げを終了する
                if (Settings.Default.VoicetextTalk)
                {
                    BouyomiChan.Checked = false;
                    Voicetext_Close();
                }

                //ジュークボックス設定中の場合
                if (JukeboxVolume.Text == "戻る")
                    JukeboxVolume_Click(this, EventArgs.Empty);

                //画像を戻す
                if (Settings.Default.ImakokoMain || Settings.Default.PlayerMainNo)
                    PlayListClose_Click(this, EventArgs.Empty);

                //音楽を止める
                if (Settings.Default.JukeboxCheck)
                    MusicStop();

                //最近地図で表示する音楽祭JKのタイマー切替
                Settings.Default.LocationDisplayJacketTimer = DateTime.Now.Ticks.ToString();

                //設定変更するかもなので一旦停止
                StartPlay = false;
                OffGPS();

                //モーダルにすると地図の操作が途切れるので解除する。
                //5.1.2.9 Dorakokoに変更したので復元作業を追加
                RecoveryDorakoko(false);
                // The Idle handler is detached so it does not run while the settings window is
                // open. DoEvents then processes queued messages before the window is created.
                Application.Idle -= Application_Idle;
                Application.DoEvents();

                _Setting = new Setting(this);
                _Setting.FormClosed += Setting_FormClosed;
                _Setting.Show();
            }
            else
                _Setting.Close();
        }

        //設定ウィンドウが閉じた時の実行メソッド
        public void Setting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // BackupDorakoko runs inside the FormClosed handler. The reload is queued with
            // Task.Run and marshalled back with Invoke, so it runs on the UI thread after this
            // handler returns. Until it finishes, _Setting still refers to the closed form.
            BackupDorakoko();
            Task.Run(() =>
            {
                Invoke(new Action(() =>
                {
                    Setting.Checked = false;
                    ToolStripSetting.Checked = false;

                    LogGPSToolStripMenuItem.Checked = Settings.Default.LogKML;

                    if (LiveParameter.ChangeNewsCategory)
                    {
                        // After a category change, NewsCount restarts at 0 and newHour is set to
                        // the current hour.
                        LiveParameter.ChangeNewsCategory = false;
                        NewsCount = 0;
                        newHour = DateTime.Now.Hour;
                    }

                    ToolIconChange();
                    SettingLoad();
                    DataLoad();

                    //自動ワクトリの100万バグ回避
                    FastGPS();

                    if (Settings.Default.Alert == true)
                        StatusAlert.Image = Resources.Alert_On;
                    else
                        StatusAlert.Image = Resources.Alert_Off;

                    SettingStatus();

                    //記録中の生放送IDを適応出来る様に
                    if (LiveParameter.StartLive)
                        UseBroadcast.Checked = true;

                    if (_MenuPanel != null)
                        MenuPanelColorChange(_MenuPanel.Setting, Settings.Default.MenuPanelFontColorOff);
                    if (_CommentViewer != null)
                        CommentViewerBtnChange(_CommentViewer.Setting, false);

                    JukeboxSetting();

                    NextAddMusicToolStripMenuItem.Checked = Settings.Default.NextAddMusic;
                    MusicRandomToolStripMenuItem.Checked = Settings.Default.JukeboxRandom;
                    MusicStartupToolStripMenuItem.Checked = Settings.Default.JukeboxStartPlay;
                    NormalizeToolStripMenuItem.Checked = Settings.Default.Normalize;
                    IsArchiveMusicStop.Checked = Settings.Default.IsArchiveMusicStop;

                    StartApp();

                    //4.7.5.0 修正メモ：KeepaliveタイマーとKeepaliveCheckタイマーの起動中に設定値が変更されたらストップするように修正
                    try
                    {
                        // Both timers are stopped first, and only Keepalive is restarted, and only
                        // when it is enabled and a live is started. For example, a KeepaliveSec of
                        // 30 gives a 30000 ms interval. Errors are swallowed so the remaining
                        // reload steps still run.
                        Keepalive.Stop();
                        KeepaliveCheck.Stop();
                        if (Settings.Default.Keepalive && LiveParameter.StartLive)
                        {
                            Keepalive.Interval = (int)Settings.Default.KeepaliveSec * 1000;
                            Keepalive.Start();
                        }
                    }
                    catch
                    {

                    }

                    AutoExtendChange();

                    try
                    {
                        // GPS restarts through GPSReset_Click when GPSon is checked and stops
                        // otherwise. The map then reloads. Any exception skips whatever is left of
                        // this block only.
                        if (GPSon.Checked)
                            GPSReset_Click(this, EventArgs.Empty);
                        else
                            StopGPS();

                        MapReload();
                    }
                    catch { }

                    BluetoothOn();
                    // The field is cleared last, so Setting_Click can open a new window only once
                    // the whole reload has completed.
                    _Setting = null;
                }));
            });
        }

        //4.8.0.24 修正メモ：AutoExtend 初期化処理
        private void AutoExtendChange()
        {
            // Extension drives the AutoExtend button's colour. The border width of 1 is set only
            // in the on branch and is left as it is when switching off.
            if (Settings.Default.Extension)
            {
                if (_MenuPanel != null)
                {
                    MenuPanelColorChange(_MenuPanel.AutoExtend, Settings.Default.MenuPanelFontColorOn);
                    _MenuPanel.AutoExtend.FlatAppearance.BorderSize = 1;
                }
            }
            else
            {
                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.AutoExtend, Settings.Default.MenuPanelFontColorOff);
            }
        }

        //配信をするソフトを起動する為のウィンドウを開く
        private void OpenLauncher_Click(object sender, EventArgs e)
        {
            // The launcher window uses the same toggle: a null field opens it and a non-null field
            // closes it.
            if (_Launcher == null)
            {
                OpenLauncher.Checked = true;
                _Launcher = new Launcher();
                _Launcher.FormClosed += new FormClosedEventHandler(Launcher_FormClosed);
                _Launcher.Show();
            }
            else
                _Launcher.Close();
        }

        //ランチャーが閉じた時の処理
        public void Launcher_FormClosed(object sender, FormClosedEventArgs e)
        {
            OpenLauncher.Checked = false;
            _Launcher = null;

            // Each time the launcher window closes, StartLauncher is called with "起動時".
            StartLauncher("起動時");
        }

        //予約時間を表示する
        public void ReservationsTimer_Click(object sender, EventArgs e)
        {
            // Opening or closing the reservations window also closes any Wakutori window, and its
            // FormClosed handler then runs WakutoriClose.
            if (_Reservations == null)
            {
                OpenReservations();
            }
            else
            {
                _Reservations.Close();
            }

            _Wakutori?.Close();
        }

        public void OpenReservations()
        {
            // Invoke runs the body on the UI thread, so callers on other threads can use this
            // method, and they wait until it finishes. The inner null check makes a repeated call
            // do nothing while the window is open. Exceptions are swallowed.
            Invoke(new Action(() =>
            {
                try
                {
                    if (_Reservations == null)
                    {
                        _Reservations = new Reservations(this);
                        _Reservations.FormClosed += Reservations_FormClosed;
                        _Reservations.Show();
                        ReservationsTimer.Checked = true;
                        ToolStripReservationsTimer.Checked = true;

                        if (_MenuPanel != null)
                            MenuPanelColorChange(_MenuPanel.Reservations, Settings.Default.MenuPanelFontColorOn);
                        if (_CommentViewer != null)
                            CommentViewerBtnChange(_CommentViewer.ReservationsTimer, true);
                    }
                }
                catch
                {

                }
            }));
        }

        //予約時間ウィンドウが閉じた時の実行メソッド
        public void Reservations_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reservations_FormClosed clears the field and every reservations check mark, so the
            // next click opens a new window.
            _Reservations = null;
            ReservationsTimer.Checked = false;
            ToolStripReservationsTimer.Checked = false;

            if (_MenuPanel != null)
                MenuPanelColorChange(_MenuPanel.Reservations, Settings.Default.MenuPanelFontColorOff);
            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.ReservationsTimer, false);
        }

        //再ログインボタンメソッド
        public void ToolRelogin_Click(object sender, EventArgs e)
        {
            // LoginFlag is cleared before Login runs. ActivationCheck runs afterwards only when
            // DorakokoActivation is off.
            LoginFlag = false;
            Login();

            //ドラコでなければ起動可能的なものをチェック
            if (!Settings.Default.DorakokoActivation)
                ActivationCheck();
        }

        //クイック更新　クリックイベント
        public void OpenVersion_Click(object sender, EventArgs e)
        {
            if (_Version == null)
            {
                // The version window receives the main form's size, location and a reference to
                // the form.
                _Version = new Version(Bounds.Size, Bounds.Location, this);
                _Version.FormClosed += new FormClosedEventHandler(Version_FormClosed);
                _Version.Show();
                OpenVersion.Checked = true;
                ToolStripOpenVersion.Checked = true;

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.OpenVersion, true);
            }
            else
                _Version.Close();
        }

        //クイック更新ウィンドウが閉じた時の処理
        public void Version_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Version = null;
            // Clearing the field and refreshing the window title happen before the check marks are
            // cleared.
            WindowTitle(); //バージョン情報など表示

            OpenVersion.Checked = false;
            ToolStripOpenVersion.Checked = false;

            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.OpenVersion, false);
        }

        //ヘルプのクリックイベント
        public void Help_Click(object sender, EventArgs e)
        {
            // Help opens user info with the MyPage URL, an empty second argument and the running
            // AppVersion.
            OpenUserInfo(_URL.MyPage, "", AppVersion);
        }

        //コメントビューワー呼び出し
        public void OpenCommentViewer()
        {
            // This method only opens the viewer and does nothing if it is already open.
            // CommentViewerWindow records the open state: it is set true here and false when the
            // viewer closes.
            if (_CommentViewer == null)
            {
                _CommentViewer = new CommentViewer(this, dataSet1, dataSet2);
                _CommentViewer.FormClosed += CommentViewer_FormClosed;
                _CommentViewer.Show();
                ToolStripOpenCommentViewer.Checked = true;
                ToolStripOpenCommentViewer2.Checked = true;
                Settings.Default.CommentViewerWindow = true;
            }
        }
        //コメントビューワーが閉じられた実行メソッド
        private void CommentViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            _CommentViewer = null;
            ToolStripOpenCommentViewer.Checked = false;
            ToolStripOpenCommentViewer2.Checked = false;
            Settings.Default.CommentViewerWindow = false;
        }
        //独立したウィンドウで開くメニュー
        private void ToolStripOpenCommentViewer_Click(object sender, EventArgs e)
        {
            if (_CommentViewer == null)
                OpenCommentViewer();
            else
                _CommentViewer.Close();
        }

        //ニコ生プレイヤー
        public void Player_CheckedChanged(object sender, EventArgs e)
        {
            // A new player opens only when the box is checked and no player exists. Every other
            // state takes the closing branch.
            if (Player.Checked && _Player == null)
            {
                _Player = new NicoPlayer();
                _Player.FormClosed += Player_FormClosed;
                _Player.Show();

                // The player's history is copied from the live ID box, and the first entry is
                // selected when the box has any entries.
                foreach (string List in LVnum.Items)
                    _Player.ListenHistory.Items.Add(List);

                if (_Player.ListenHistory.Items.Count > 0)
                    _Player.ListenHistory.SelectedIndex = 0;
                // After the history is copied, the player loads the live stored under the "LiveID"
                // setting.
                ChangePlayerWindow(Database.LoadSettings("LiveID"));

                ToolStripPlayer.Checked = true;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Player, Settings.Default.MenuPanelFontColorOn);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Player, true);
            }
            else
            {
                _Player.Close();

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Player, Settings.Default.MenuPanelFontColorOff);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Player, false);
            }
        }

        //実行メソッド
        private void Player_FormClosed(object sender, FormClosedEventArgs e)
        {
            Player.Checked = false;
            ToolStripPlayer.Checked = false;
            _Player = null;
        }

        //ニコ生プレイヤーの処理部分
        public void ChangePlayerWindow(string LiveLv)
        {
            // Loading requires an open and checked player and a non-empty stored "LiveID". The
            // LiveLv argument itself is not checked before it is passed on.
            if (_Player != null && Player.Checked && !string.IsNullOrEmpty(Database.LoadSettings("LiveID")))
            {
                _Player.GetPlayer(LiveLv);
            }
        }
        /// <summary>
        /// The player content is unloaded under the same conditions, and the window stays open.
        /// </summary>
        private void PlayerClose()
        {
            if (_Player != null && Player.Checked)
            {
                _Player.UnloadPlayer();
            }
        }

        //地図付きトグル
        public void Map_CheckedChanged(object sender, EventArgs e)
        {
            // The map follows the same toggle pattern. Participant names are placed on the map
            // after it is shown.
            if (Map.Checked && _Dorakoko == null)
            {
                _Dorakoko = new Dorakoko();
                _Dorakoko.FormClosed += Dorakoko_FormClosed;
                _Dorakoko.Show();
                ToolStripMap.Checked = true;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Map, Settings.Default.MenuPanelFontColorOn);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Map, true);

                //参加者名を地図上に。
                SetDorakokoName();
            }
            else
            {
                _Dorakoko.Close();

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Map, Settings.Default.MenuPanelFontColorOff);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Map, false);
            }
        }


        //ドラ子地図が閉じた時の実行メソッド
        private void Dorakoko_FormClosed(object sender, FormClosedEventArgs e)
        {
            Map.Checked = false;
            ToolStripMap.Checked = false;
            _Dorakoko = null;
        }

        //生放コンソール　表示トグル
        public void Console_Click(object sender, EventArgs e)
        {
            // The console opens only when none is open, a live is started and IsCaster is true. In
            // any other case a click closes an open console, or does nothing when none is open.
            if (_LiveConsole == null && LiveParameter.StartLive && IsCaster)
            {
                _LiveConsole = new LiveConsole();
                _LiveConsole.FormClosed += new FormClosedEventHandler(LiveConsole_FormClosed);
                _LiveConsole.Show();
                Console.Checked = true;
                ToolStripConsole.Checked = true;

                if (_MenuPanel != null)
                    MenuPanelColorChange(_MenuPanel.Console, Settings.Default.MenuPanelFontColorOn);

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.Console, true);
            }
            else
            {
                _LiveConsole?.Close();
            }
        }

        //生放コンソールが閉じた時の実行メソッド
        public void LiveConsole_FormClosed(object sender, FormClosedEventArgs e)
        {
            _LiveConsole = null;
            Console.Checked = false;
            ToolStripConsole.Checked = false;

            if (_MenuPanel != null)
                MenuPanelColorChange(_MenuPanel.Console, Settings.Default.MenuPanelFontColorOff);

            if (_CommentViewer != null)
                CommentViewerBtnChange(_CommentViewer.Console, false);
        }
        /// <summary>
        /// OpenConsole toggles the console through Console_Click, so its opening conditions also
        /// apply here.
        /// </summary>
        public void OpenConsole()
        {
            if (_LiveConsole == null)
                Console_Click(this, EventArgs.Empty);
            else
                _LiveConsole.Close();
        }

        //4.8.0.27修正メモ：リボンが複雑化してきたから、全てのボタンにイベントを登録
        private void Enquete_Click(object sender, EventArgs e)
        {
            // Each ribbon button forwards to the numbered button handler that already does the
            // work, from Button2 through Button7.
            Button2_Click(this, EventArgs.Empty);
        }
        private void MovieQuote_Click(object sender, EventArgs e)
        {
            Button3_Click(this, EventArgs.Empty);
        }
        private void NameEdit_Click(object sender, EventArgs e)
        {
            Button4_Click(this, EventArgs.Empty);
        }
        private void StudyEdit_Click(object sender, EventArgs e)
        {
            Button5_Click(this, EventArgs.Empty);
        }
        private void Memo_Click(object sender, EventArgs e)
        {
            Button6_Click(this, EventArgs.Empty);
        }
        private void Jukebox_Click(object sender, EventArgs e)
        {
            Button7_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// カメプロの表示及び、非表示
        /// </summary>
        public void CameraPropertyMenu_CheckedChanged(object sender, EventArgs e)
        {
            // The check state is saved before the program starts or stops, so the setting matches
            // the menu even if the start is delayed.
            Settings.Default.OpenCameraProperty = CameraPropertyMenu.Checked;
            if (CameraPropertyMenu.Checked)
            {
                StartCameraProperty();
                ToolStripCameraProperty.Checked = true;

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.CameraPropertyMenu, true);
            }
            else
            {
                StopCameraProperty();
                ToolStripCameraProperty.Checked = false;

                if (_CommentViewer != null)
                    CommentViewerBtnChange(_CommentViewer.CameraPropertyMenu, false);
            }
        }


        /// <summary>
        /// カメラ設定を起動
        /// </summary>
        private void StartCameraProperty()
        {
            // This runs on a background task. It waits one fixed 3 seconds when OBS is selected
            // (and XSplit is not) with a path but not started, or when N Air is selected with a
            // path but not started. It then launches without checking again.
            Task.Run(() =>
            {
                //OBS、N Airが起動していない状態でカメラ設定を起動したら強制終了しちゃうので、待つ。 生放録
                if ((Settings.Default.Xsplit_radioButton == false && Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Settings.Default.OBSPath) && _OBS.StartedOBS() == false) || (Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Settings.Default.NAirPath) && _NAir.StartedNAir() == false))
                {
                    Thread.Sleep(3000);
                }

                // AppPath is joined directly to the file name, so it must end with a path
                // separator.
                string OpenCamera = Settings.Default.AppPath + @"CameraProperty.exe";
                ExecPath(OpenCamera, OpenCamera, true);
            });
        }

        /// <summary>
        /// カメラ設定を強制終了
        /// </summary>
        private void StopCameraProperty()
        {
            //起動しているアプリのプロセスを取得
            ps = Process.GetProcessesByName("CameraProperty");

            //プロセスに終了メッセージを送る
            foreach (Process p in ps)
            {
                // CloseMainWindow only asks each CameraProperty process to close its main window.
                // It neither waits for the process to exit nor kills it. The process list stays in
                // the ps field.
                p.CloseMainWindow();
            }
        }

        //4.5.0　修正メモ：パネルのトグル表示からMenuPanelの起動にして、完全にトグル表示は廃止。
        internal void MenuPanel_Click(object sender, EventArgs e)
        {
            // This only flips the check box. MenuPanel_CheckedChanged does the actual opening and
            // closing.
            if (_MenuPanel == null)
                MenuPanel.Checked = true;
            else
                MenuPanel.Checked = false;
        }

        //メニューパネルを起動する為の処理
        private void MenuPanel_CheckedChanged(object sender, EventArgs e)
        {

            // The null checks stop the panel from being created or closed twice. When the close
            // below raises FormClosed, the box is already unchecked, so setting it false again
            // raises no further event.
            if (MenuPanel.Checked)
            {
                //無限ループになりそうだから、スルー用でボタンを起動
                if (_MenuPanel == null)
                {
                    _MenuPanel = new MenuPanel(this);
                    _MenuPanel.FormClosed += MenuPanel_FormClosed;
                    _MenuPanel.Show();
                    ToolStripMenuPanel.Checked = true;

                    if (_CommentViewer != null)
                        CommentViewerBtnChange(_CommentViewer.MenuPanel, true);
                }
            }
            else
            {
                if (_MenuPanel != null)
                {
                    ToolStripMenuPanel.Checked = false;

                    _MenuPanel.Close();
                    _MenuPanel = null;

                    if (_CommentViewer != null)
                        CommentViewerBtnChange(_CommentViewer.MenuPanel, false);
                }
            }
        }

        /// <summary>
        /// パネルを強制クローズされた時の対応
        /// </summary>
        private void MenuPanel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A panel closed by the user goes through unchecking the box, so CheckedChanged clears
            // _MenuPanel and the related check marks.
            MenuPanel.Checked = false;
        }
        /// <summary>
        /// The location display toggles on the null state of _LocationDisplay, opening it when null
        /// and closing it otherwise.
        /// </summary>
        public void LocationDisplayMenu_Click(object sender, EventArgs e)
        {
            if (_LocationDisplay == null)
                OpenLocationDisplay();
            else
                LocationDisplay_Close();
        }
    }
}
