/*
 * Runs the form's timed work while broadcasting or viewing. MainTimer_DoWork loops on a background
 * thread and sleeps 100 ms between passes, but acts only when the clock's second changes. Each
 * time it computes elapsed and remaining time. Once per new elapsed minute it updates ElapsedTime,
 * may start auto-extension, posts scheduled messages and, on the hour and half hour, sends a log
 * request. StatusTimer_Tick runs on the UI timer with the same once-per-second guard. It draws the
 * elapsed and remaining labels, colours the comment-server status, fires hourly time signals and
 * shows network speed. It also copies values to the location display and sends them as XML over
 * wslp. GetSceneName turns a scene number into a message for the configured streaming app, presses
 * its hotkey through HotKey and blanks repeated requests. The methods share state through fields
 * such as StartTime, EndTime, PrevMin, TotalMinute, WaitTime and OldSceneRe.
 */
namespace Broadcast;

using global::Broadcast.Class;

using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;

using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Drawing;
using System.Net.Http;
using System.Net.WebSockets;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

using Timer = System.Windows.Forms.Timer;

public partial class Broadcast : Form

{
    /// <summary>
    ///  XSplit OBS NAirを操作。
    /// </summary>
    /// <param name="num"></param>
    /// <returns></returns>
    public string GetSceneName(int num)
    {
        // Every returned message ends with Mes. When no scene name is configured, the message is
        // "シーン" plus the number, e.g. num 3 gives "シーン3" followed by Mes.
        const string Mes = "に切り替えます。";
        string SceneName = "シーン" + num + Mes;

        // The apps are checked in the order Xsplit, OBS, NAir, and only the first whose
        // scene-change flag, radio button and path are all set is used. If none match, no hotkey
        // is sent, but the default message and the repeat check below still apply.
        if (Properties.Settings.Default.XsplitSceneChange && Properties.Settings.Default.Xsplit_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitPath))
        {
            // A non-empty per-scene setting replaces the default text. An empty setting, or a num
            // with no matching branch, keeps the default, but HotKey is still called with that
            // num.
            if (num == 1 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene1))
            {
                SceneName = Properties.Settings.Default.XsplitScene1 + Mes;
            }
            else if (num == 2 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene2))
            {
                SceneName = Properties.Settings.Default.XsplitScene2 + Mes;
            }
            else if (num == 3 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene3))
            {
                SceneName = Properties.Settings.Default.XsplitScene3 + Mes;
            }
            else if (num == 4 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene4))
            {
                SceneName = Properties.Settings.Default.XsplitScene4 + Mes;
            }
            else if (num == 5 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene5))
            {
                SceneName = Properties.Settings.Default.XsplitScene5 + Mes;
            }
            else if (num == 6 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene6))
            {
                SceneName = Properties.Settings.Default.XsplitScene6 + Mes;
            }
            else if (num == 7 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene7))
            {
                SceneName = Properties.Settings.Default.XsplitScene7 + Mes;
            }
            else if (num == 8 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene8))
            {
                SceneName = Properties.Settings.Default.XsplitScene8 + Mes;
            }
            else if (num == 9 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene9))
            {
                SceneName = Properties.Settings.Default.XsplitScene9 + Mes;
            }
            else if (num == 10 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene10))
            {
                SceneName = Properties.Settings.Default.XsplitScene10 + Mes;
            }
            else if (num == WM_SETREDRAW && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene11))
            {
                SceneName = Properties.Settings.Default.XsplitScene11 + Mes;
            }
            else if (num == 12 && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitScene12))
            {
                SceneName = Properties.Settings.Default.XsplitScene12 + Mes;
            }

            // ホットキー操作
            HotKey("Xsplit", num);
        }
        else if (Properties.Settings.Default.OBSSceneChange && Properties.Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.OBSPath))
        {
            if (num == 1 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene1))
            {
                SceneName = Properties.Settings.Default.OBSScene1 + Mes;
            }
            else if (num == 2 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene2))
            {
                SceneName = Properties.Settings.Default.OBSScene2 + Mes;
            }
            else if (num == 3 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene3))
            {
                SceneName = Properties.Settings.Default.OBSScene3 + Mes;
            }
            else if (num == 4 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene4))
            {
                SceneName = Properties.Settings.Default.OBSScene4 + Mes;
            }
            else if (num == 5 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene5))
            {
                SceneName = Properties.Settings.Default.OBSScene5 + Mes;
            }
            else if (num == 6 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene6))
            {
                SceneName = Properties.Settings.Default.OBSScene6 + Mes;
            }
            else if (num == 7 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene7))
            {
                SceneName = Properties.Settings.Default.OBSScene7 + Mes;
            }
            else if (num == 8 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene8))
            {
                SceneName = Properties.Settings.Default.OBSScene8 + Mes;
            }
            else if (num == 9 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene9))
            {
                SceneName = Properties.Settings.Default.OBSScene9 + Mes;
            }
            else if (num == 10 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene10))
            {
                SceneName = Properties.Settings.Default.OBSScene10 + Mes;
            }
            else if (num == WM_SETREDRAW && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene11))
            {
                SceneName = Properties.Settings.Default.OBSScene11 + Mes;
            }
            else if (num == 12 && !string.IsNullOrEmpty(Properties.Settings.Default.OBSScene12))
            {
                SceneName = Properties.Settings.Default.OBSScene12 + Mes;
            }
            // HotKey returns at once because the key press runs on a thread-pool task, so the
            // message is built before the switch has happened.
            HotKey("OBS", num);
        }
        else if (Properties.Settings.Default.NAirSceneChange && Properties.Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.NAirPath))
        {
            if (num == 1 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene1))
            {
                SceneName = Properties.Settings.Default.NAirScene1 + Mes;
            }
            else if (num == 2 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene2))
            {
                SceneName = Properties.Settings.Default.NAirScene2 + Mes;
            }
            else if (num == 3 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene3))
            {
                SceneName = Properties.Settings.Default.NAirScene3 + Mes;
            }
            else if (num == 4 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene4))
            {
                SceneName = Properties.Settings.Default.NAirScene4 + Mes;
            }
            else if (num == 5 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene5))
            {
                SceneName = Properties.Settings.Default.NAirScene5 + Mes;
            }
            else if (num == 6 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene6))
            {
                SceneName = Properties.Settings.Default.NAirScene6 + Mes;
            }
            else if (num == 7 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene7))
            {
                SceneName = Properties.Settings.Default.NAirScene7 + Mes;
            }
            else if (num == 8 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene8))
            {
                SceneName = Properties.Settings.Default.NAirScene8 + Mes;
            }
            else if (num == 9 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene9))
            {
                SceneName = Properties.Settings.Default.NAirScene9 + Mes;
            }
            else if (num == 10 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene10))
            {
                SceneName = Properties.Settings.Default.NAirScene10 + Mes;
            }
            else if (num == WM_SETREDRAW && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene11))
            {
                SceneName = Properties.Settings.Default.NAirScene11 + Mes;
            }
            else if (num == 12 && !string.IsNullOrEmpty(Properties.Settings.Default.NAirScene12))
            {
                SceneName = Properties.Settings.Default.NAirScene12 + Mes;
            }
            // ホットキー操作
            HotKey("NAir", num);
        }

        // The repeat check runs after the hotkey has already been sent. Calling with 2 and then 2
        // again returns "" the second time, and callers can treat that as nothing new to announce.
        if (OldSceneRe == num)
        {
            SceneName = "";
        }
        else
        {
            // Recording the new number and stopping SceneTimer happen only on a real change.
            // Invoke blocks until the UI thread has run the stop.
            OldSceneRe = num;
            _ = Invoke(new Action(() =>
              {
                  SceneTimer.Stop();
              }));
        }
        return SceneName;
    }

    /// <summary>
    /// PushPress stays true from before the task starts until its finally block, so other code can
    /// see a key push in progress. Name picks whose window handle to use; an unknown name or a zero
    /// handle sends nothing.
    /// </summary>
    public void HotKey(string Name, int Num = 0)
    {
        PushPress = true;
        _ = Task.Run(() =>
        {
            try
            {
                IntPtr hwnd = IntPtr.Zero;
                if (Name == "OBS")
                {
                    hwnd = _OBS.GetHwnd();
                }
                else if (Name == "NAir")
                {
                    hwnd = _NAir.GetHwnd();
                }
                else if (Name == "Xsplit")
                {
                    hwnd = _Xsplit.GetHwnd();
                }
                if (hwnd != IntPtr.Zero)
                {
                    _PushKey.Push(Name, hwnd, Num);
                    // && binds tighter than ||, so this reads as (OBS with OBS_NonActive off) or
                    // NAir. In those cases, 500 ms after the push, this form is activated again
                    // and flashed using fInfo.
                    if (Name == "OBS" && !Properties.Settings.Default.OBS_NonActive || Name == "NAir")
                    {
                        Thread.Sleep(500);
                        Activate();
                        _ = NativeMethods.FlashWindowEx(ref fInfo);
                    }
                }
            }
            catch
            {
                // 何もしない
            }
            finally
            {
                PushPress = false;
            }
        });
    }

    private void MenuPanelColorChange(Button mBtn, Color Color)
    {
        mBtn.ForeColor = Color;
    }

    private void CommentViewerBtnChange(ToolStripMenuItem cMenu, bool Check)
    {
        cMenu.Checked = Check;
    }

    /// <summary>
    /// The loop has no exit, and each second's work sits in a try whose catch discards every
    /// exception, so one bad second doesn't stop later ones.
    /// </summary>
    private void MainTimer_DoWork(object sender, DoWorkEventArgs e)
    {
        // Starting at -1 makes the first pass act at once, because DateTime.Second is always 0 to
        // 59.
        int PrevCSec = -1;
        while (true)
        {
            int CSec = DateTime.Now.Second;
            // Sleeping only 100 ms but acting only on a new second means the work runs about once
            // per wall-clock second and starts within roughly a tenth of a second of the change.
            if (CSec != PrevCSec)
            {
                PrevCSec = CSec;
                try
                {
                    // 時間計算（経過時間）

                    TimeSpan TotalTime = DateTime.Now - StartTime;
                    // The casts truncate, so 119.9 s elapsed gives TotalMinute 1 and TotalSeconds
                    // 119.
                    TotalMinute = (int)TotalTime.TotalMinutes; // 分を分単位に
                    TotalSeconds = (int)TotalTime.TotalSeconds; // 分を秒を秒単位に

                    // 時間計算（終了時刻計算）
                    TimeSpan EndTotalTime = EndTime - DateTime.Now;
                    EndTotalSeconds = (int)EndTotalTime.TotalSeconds;
                    // Integer division plus one rounds the remaining minutes up for the "終了n分前"
                    // rule. With 0 to 59 s left the result is 1, with 90 s it is 2, and with -30 s
                    // it is also 1 because the division truncates toward zero.
                    int EndTotalMinute = EndTotalSeconds / 60 + 1;

                    // Timed actions run only for the caster of a started live. Otherwise only
                    // PrevMin is tracked, in the else branch.
                    if (Class.LiveParameter.StartLive && IsCaster)
                    {

                        // 分計算
                        int TotalMinutes = TotalSeconds / 60;
                        // Worked example: TotalSeconds 8100 gives TotalMinutes 135, TotalHours 2
                        // and Minute 15.
                        int TotalHours = TotalMinutes / 60;
                        int Minute = TotalMinutes % 60;

                        // The test is equality, so the wakutori window closes only if a pass lands
                        // exactly on 5 s remaining; a second skipped by a slow pass skips the
                        // close.
                        if (_Wakutori != null && EndTotalSeconds == 5)
                        {
                            Invoke(new Action(_Wakutori.Close));
                        }

                        // CheckReserved is likewise tied to the pass that sees exactly 30 s
                        // remaining.
                        if (EndTotalSeconds == 30)
                        {
                            CheckReserved();
                        }

                        // 配信1分の差異
                        if (TotalMinute > 0 && TotalMinute != PrevMin && EndTotalSeconds > 30)
                        {
                            // Setting PrevMin limits the block to once per elapsed minute. The
                            // condition above also requires TotalMinute above zero and more than
                            // 30 s remaining, so per-minute work stops in the final 30 seconds.
                            PrevMin = TotalMinute;
                            // 経過時間の設定
                            if (TotalHours >= 1)
                            {
                                // With 120 minutes the text is "2時間", with 135 it is "2時間15分", and
                                // under an hour it is e.g. "45分".
                                if (Minute == 0)
                                {
                                    ElapsedTime = $"{TotalHours}時間";
                                }
                                else
                                {
                                    ElapsedTime = $"{TotalHours}時間{Minute}分";
                                }
                            }
                            else if (Minute >= 1)
                            {
                                ElapsedTime = Minute.ToString() + "分";
                            }
                            // 自動延長
                            if (!InExtend && Properties.Settings.Default.Extension)
                            {
                                // Auto-extension needs all of these: not already extending, the
                                // setting on, under 30 whole minutes left, at least 5 minutes
                                // elapsed, and Minute in 25–28 or 55–58. Each new minute in those
                                // windows starts another worker while InExtend stays false, giving
                                // up to four tries per window.
                                if (EndTotalSeconds / 60 < 30 && TotalMinute >= 5)
                                {
                                    if (Minute == 25 || Minute == 26 || Minute == 27 || Minute == 28 ||
                                        Minute == 55 || Minute == 56 || Minute == 57 || Minute == 58)
                                    {
                                        // A new BackgroundWorker is created for each try, and
                                        // AutoExtendWorker_DoWork does the extension work.
                                        AutoExtendWorker = new BackgroundWorker();
                                        AutoExtendWorker.DoWork += new DoWorkEventHandler(AutoExtendWorker_DoWork);
                                        AutoExtendWorker.RunWorkerAsync();
                                    }
                                }
                            }

                            if (Properties.Settings.Default.AutoNotification)
                            {
                                //定型自動投稿の時報以外
                                _ = Task.Run(
                                    new Action(
                                        () =>
                                        {
                                            // Each AutoNotification row is read positionally: [0]
                                            // rule text, [1] minutes, [2] message, [3] enabled
                                            // flag as text. Rows that fail to parse, are disabled,
                                            // or have 0 minutes are skipped, and skipping 0 also
                                            // avoids a modulo by zero below.
                                            foreach (var mes in AutoNotification)
                                            {
                                                if (bool.TryParse(mes[3], out bool b) && int.TryParse(mes[1], out int TimeMinute) && b && TimeMinute != 0)
                                                {
                                                    // Examples with n=15: "配信中n分毎" fires at minutes 15,
                                                    // 30 and 45. "配信中n分後" with n=10 fires only at minute
                                                    // 10. "終了n分前" with n=5 fires when 240 to 299 s
                                                    // remain, because EndTotalMinute is then 5.
                                                    if ((mes[0].Contains("配信中n分毎") && TotalMinute % TimeMinute == 0)
                                                        || (mes[0].Contains("配信中n分後") && TotalMinute == TimeMinute)
                                                        || (mes[0].Contains("終了n分前") && EndTotalMinute == TimeMinute))
                                                    {
                                                        PushNotification(mes[2], TimeMinute);
                                                    }
                                                }
                                            }
                                        }
                                    )
                                );
                            }

                            // Minute counts elapsed broadcast minutes modulo 60, not clock
                            // minutes, so the log request goes out at elapsed 0:30, 1:00, 1:30 and
                            // so on.
                            if (Minute == 30 || Minute == 0)
                            {
                                _ = Task.Run(() =>
                                {
                                    string Apps;
                                    // This picks the app in the order NAir, OBS, Xsplit and checks
                                    // only the radio button and path, unlike GetSceneName, which
                                    // also needs the scene-change flag and checks Xsplit first.
                                    if (Properties.Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.NAirPath))
                                    {
                                        Apps = "NAir";
                                    }
                                    else if (Properties.Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.OBSPath))
                                    {
                                        Apps = "OBS";
                                    }
                                    else if (Properties.Settings.Default.Xsplit_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitPath))
                                    {
                                        Apps = "Xsplit";
                                    }
                                    else
                                    {
                                        Apps = "None";
                                    }
                                    using (var cont = new PageAccess())
                                    {
                                        // The query is positional values joined by '&', so adding
                                        // or moving a field shifts every later position. Only
                                        // owner_name, the title and the community name pass
                                        // through EscapeDataString; the response is discarded.
                                        _ = cont.GetPage(_URL.Obrario + "Log/Extension.cgi?" +
                                            default_community + "&" +
                                            Properties.Settings.Default.UserID + "&" +
                                            EscapeDataString(owner_name) + "&" +
                                            Database.LoadSettings("LiveID") + "&" +
                                            SendVersion + "&" +
                                            Properties.Settings.Default.AppID + "&" +
                                            EscapeDataString(TitleBox.Text) + "&" +
                                            EscapeDataString(CommunityName) + "&" +
                                            Properties.Settings.Default.ImakokoUser + "&" +
                                            Apps + "&" + // 配信に使用しているソフト
                                            OsVersion + "&" +
                                            Properties.Settings.Default.OpenTagList);
                                    }
                                });
                            }
                        }
                    }
                    else
                    {
                        // Outside a caster's live, PrevMin follows TotalMinute. For an archive it
                        // is left unchanged.
                        if (TotalMinute != PrevMin && !IsArchive)
                        {
                            PrevMin = TotalMinute;
                        }
                    }
                }
                catch
                {
                    // 何もしない
                }
            }
            Thread.Sleep(100);
        }
    }

    private void PushNotification(string Response, int time)
    {
        // The $RemainTime token is replaced with the number passed in, e.g. "残り$RemainTime分" with
        // 5 becomes "残り5分". For hourly rules that number is the hour interval.
        if (Response.Contains("$RemainTime"))
        {
            PostMessage(Response.Replace("$RemainTime", time.ToString()));
        }
        else
        {
            PostMessage(Response);
        }
    }

    private void NextLivePost()
    {
        // NextLivePost waits one second on a thread-pool thread and then hands the
        // AutoNextWakuStart text to Bouyomi.
        _ = Task.Run(
            () =>
            {
                Thread.Sleep(1000);
                Bouyomi(Properties.Settings.Default.AutoNextWakuStart, true, false);
            }
        );
    }

    private void MainTimerZero()
    {
        // Resetting WaitTime also restarts the comment-server grace count in StatusTimer_Tick.
        WaitTime = 0;
        TotalMinute = 0;
        StartTimes.Text = "00:00:00";
        EndTimes.Text = "00:00:00";
        StartTimes.ForeColor = Color.WhiteSmoke;
        EndTimes.ForeColor = Color.WhiteSmoke;
    }
    private void StatusTimer_Tick(object sender, EventArgs e)
    {
        // メインタイマー
        int Sec = 0;
        int CurrentSec = DateTime.Now.Second;
        // Like the background loop, this handler does its work only once per new clock second,
        // however often the timer ticks.
        if (CurrentSec == StatusTimerOldSec)
        {
            return;
        }
        StatusTimerOldSec = CurrentSec;
        try
        {
            // && binds tighter than ||, so the labels are zeroed when there is no started live, no
            // official program and no viewing, or whenever IsArchive is set.
            if (Class.LiveParameter.StartLive == false && IsOfficial == false && bViewing == false || IsArchive == true)
            {
                MainTimerZero();
            }
            else
            {
                // While TimerStart is false, the labels keep whatever they last showed.
                if (TimerStart)
                {
                    TimeSpan TotalTime = DateTime.Now - StartTime;
                    int Time = (int)TotalTime.TotalSeconds;

                    // Subtracting one second from now adds a second to the remaining time. With
                    // 59.6 s actually left this gives 60.6, truncated to 60, so the label reads
                    // 00:01:00.
                    TimeSpan EndTotalTime = EndTime - DateTime.Now.AddSeconds(-1);
                    Sec = (int)EndTotalTime.TotalSeconds;

                    // Clamping to zero freezes the countdown at 00:00:00 once EndTime has passed.
                    if (Sec <= 0)
                    {
                        Sec = 0;
                    }

                    // Example: Sec 3725 gives 62 minutes, then hours 1, minutes 2 and seconds 5,
                    // shown as "01:02:05".
                    int diffMinutes = Sec / 60;

                    int hours = diffMinutes / 60;
                    int minutes = diffMinutes % 60;
                    int seconds = Sec % 60;

                    // Every branch uses the same format. D2 pads to at least two digits and never
                    // truncates, so 123 hours shows as "123".
                    if (hours <= -100)
                    {
                        EndTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }
                    else if (hours < 0)
                    {
                        EndTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }
                    else
                    {
                        EndTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }

                    // The elapsed side is split the same way. Time 4000 gives 66 minutes, then
                    // 01:06:40.
                    int diff = Time / 60;
                    hours = diff / 60;
                    minutes = diff % 60;
                    seconds = Time % 60;

                    if (hours >= 100)
                    {
                        StartTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }
                    else if (hours >= 10)
                    {
                        StartTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }
                    else
                    {
                        StartTimes.Text = string.Format("{0:D2}:{1:D2}:{2:D2}", hours, Math.Abs(minutes), Math.Abs(seconds));
                    }

                    // Both labels turn orange when under 180 s remain, which includes 0 after the
                    // end, or during an archive. Here seconds is the elapsed-second part, so when
                    // it is exactly 0 the colours from the previous tick remain.
                    if (Sec < 180 || seconds < 0 || IsArchive)
                    {
                        StartTimes.ForeColor = Color.DarkOrange;
                        EndTimes.ForeColor = Color.DarkOrange;
                    }
                    else if (seconds > 0)
                    {
                        StartTimes.ForeColor = Color.Cyan;
                        EndTimes.ForeColor = Color.WhiteSmoke;
                    }
                }
            }
        }
        catch
        {
            // Any exception while drawing the time closes the websocket when both IsConnected and
            // Connected are set.
            if (IsConnected && Connected)
            {
                _ = WebSocketClose();
            }
        }

        // コメントビューワ通信
        try
        {
            if (Connected)
            {
                // WaitTime counts connected ticks. The label is yellow while WaitTime is 0 to 30;
                // only after that is the closed state of wsChat checked. In the idle state
                // MainTimerZero zeroes WaitTime earlier in every tick, so it goes only to 1 and
                // the label stays yellow.
                if (WaitTime > 30)
                {
                    if (wsChat != null && wsChat.State == WebSocket4Net.WebSocketState.Closed && IsArchive == false)
                    {
                        // A closed chat socket shows the reconnect marker and orange only while a
                        // live is started or being viewed; otherwise it counts as normal.
                        if (Class.LiveParameter.StartLive || bViewing)
                        {
                            OnReconnect.Visible = true;
                            CommentServerLabel.ForeColor = Color.DarkOrange;

                        }
                        else
                        {
                            OnReconnect.Visible = false;
                            CommentServerLabel.ForeColor = Color.Cyan;
                        }
                    }
                    else
                    {
                        OnReconnect.Visible = false;
                        CommentServerLabel.ForeColor = Color.Cyan;
                    }
                }
                else
                {
                    CommentServerLabel.ForeColor = Color.Yellow;
                }
                WaitTime++;
            }
        }
        catch
        {
            // 何もしない
        }

        // 定型文
        CountDown++;

        try
        {
            if (Properties.Settings.Default.AutoNotification)
            {
                // The time signal needs the tick to fall on clock minute 0, second 0. The early
                // return lets it fire once per hour, but it is skipped entirely if that second
                // produces no tick.
                if ((DateTime.Now).Minute == 0)
                {
                    if ((DateTime.Now).Second == 0)
                    {
                        //時報（時間）
                        foreach (var mes in AutoNotification)
                        {
                            try
                            {
                                // A flag or number that fails to parse forces b to false. Together
                                // with the TimeHour != 0 test this keeps the modulo below from
                                // dividing by zero.
                                if (!bool.TryParse(mes[3], out bool b))
                                {
                                    b = false;
                                }
                                if (!int.TryParse(mes[1], out int TimeHour))
                                {
                                    b = false;
                                }
                                if (b && TimeHour != 0 && mes[0].Contains("時報n時間毎"))
                                {
                                    // With n=3 the signal fires at hours 0, 3, 6 … 21. During a
                                    // live it is posted through PushNotification; otherwise it
                                    // goes to Bouyomi.
                                    if (DateTime.Now.Hour % TimeHour == 0)
                                    {
                                        if (Class.LiveParameter.StartLive)
                                        {
                                            PushNotification(mes[2], TimeHour);
                                        }
                                        else
                                        {
                                            Bouyomi(mes[2], true, false);
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                // 何もしない
                            }
                        }
                    }
                }
            }
        }
        catch
        {
            // 何もしない
        }

        // ネットワークスピード
        try
        {
            // Speeds are shown only when both strings are non-empty. A live shows the upload
            // figure; otherwise the download figure is shown.
            if (!string.IsNullOrEmpty(DownSpeed) && !string.IsNullOrEmpty(UpSpeed))
            {
                if (Class.LiveParameter.StartLive)
                {
                    NewtworkSpeed.Text = UpSpeed;
                    NetworkUpDown.Text = "Upload";
                    if (Properties.Settings.Default.NetworkMonitoring)
                    {
                        // Commas are removed before parsing, so "1,234" becomes 1234. A value that
                        // fails to parse leaves Speed at 0 and counts as low.
                        _ = int.TryParse(UpSpeed.Replace(",", ""), out int Speed);
                        // The test is strictly greater, so a speed equal to NewtworkSpeedMin is
                        // already treated as low and sets ConnectNetwork false.
                        if (Speed > Properties.Settings.Default.NewtworkSpeedMin)
                        {
                            Class.LiveParameter.ConnectNetwork = true;
                            SpeedDownRed = false;
                            NetworkSpeedForeColor(Color.Cyan);
                        }
                        else
                        {
                            Class.LiveParameter.ConnectNetwork = false;

                            // A low speed shows yellow only while SpeedDownRed is false and the
                            // speed is above 64; otherwise it shows orange.
                            if (!SpeedDownRed && Speed > 64)
                            {
                                NetworkSpeedForeColor(Color.Yellow);
                            }
                            else
                            {
                                NetworkSpeedForeColor(Color.DarkOrange);
                            }
                        }
                    }
                    else
                    {
                        // With monitoring off, a live always counts as connected and shows cyan,
                        // whatever the speed.
                        Class.LiveParameter.ConnectNetwork = true;
                        SpeedDownRed = false;

                        NetworkSpeedForeColor(Color.Cyan);
                        SetNetworkSpeedLabel(Color.Cyan);
                    }
                }
                else
                {
                    NewtworkSpeed.Text = DownSpeed;
                    NetworkUpDown.Text = "Download";

                    // When not live, the network is always marked connected.
                    Class.LiveParameter.ConnectNetwork = true;
                    NetworkSpeedForeColor(Color.Cyan);
                    if (!Properties.Settings.Default.NetworkMonitoring)
                    {
                        SetNetworkSpeedLabel(Color.Cyan);
                    }
                }
                // The same text is copied into the comment viewer when one is open.
                if (_CommentViewer != null)
                {
                    _CommentViewer.NetworkSpeed.Text = NewtworkSpeed.Text;
                }
            }
        }
        catch
        {
            // 何もしない
        }

        //ここから下は配信表示
        try
        {
            if (_LocationDisplay != null)
            {
                // Values are copied as text with units appended. GPS height and speed are rounded
                // to one decimal, e.g. 12.345 becomes "12.3m".
                _LocationDisplay.Address.Text = AddressLD;
                _LocationDisplay.Route.Text = RouteLD;
                _LocationDisplay.Information.Text = InformationLD;
                _LocationDisplay.Weather.Text = Weather;
                _LocationDisplay.Temperature.Text = Celsius + "℃";

                _LocationDisplay.MusicTitle.Text = JukeboxTitle.Text;
                _LocationDisplay.MusicArtist.Text = JukeboxArtist.Text;
                _LocationDisplay.MusicAlbum.Text = Album;
                _LocationDisplay.MusicNext.Text = NextMusicTitle;

                _LocationDisplay.ElapsedTime.Text = StartTimes.Text;
                _LocationDisplay.EndTime.Text = EndTimes.Text;
                _LocationDisplay.Count.Text = Watch_Count.Text + "名";
                _LocationDisplay.Wakusu.Text = CommentCount.Text + "個";

                // DateAndTime.Now from Microsoft.VisualBasic gives local time, formatted to the
                // second.
                _LocationDisplay.NowTime.Text = DateAndTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                _LocationDisplay.Battery.Text = BatteryPercent.ToString() + "%";
                _LocationDisplay.CPU.Text = CPU + "%";
                _LocationDisplay.UpSpeed.Text = UpSpeed + "kbps";
                _LocationDisplay.DownSpeed.Text = DownSpeed + "kbps";
                _LocationDisplay.Direction.Text = EnglishDirection;
                _LocationDisplay.High.Text = (Math.Round(gpsH, 1)).ToString() + "m";
                _LocationDisplay.Speed.Text = (Math.Round(gpsV, 1)).ToString() + "km/h";

                _LocationDisplay.Precipitation.Text = Precipitation + "mm";
                _LocationDisplay.Humidity.Text = Humidity + "%";
                _LocationDisplay.Wind.Text = Wind + "m/s";
            }
        }
        catch
        {
            // 何もしない
        }

        // The XML is built and sent on the thread pool, so the UI tick does not wait for it. Line
        // breaks are stripped from the body and a single "\n" is appended, making each message one
        // line. Nothing is sent unless wslp is open.
        _ = Task.Run(() =>
        {
            try
            {
                if (wslp != null && wslp.State == WebSocketState.Open)
                {
                    string xml = "<?xml version=\"1.0\" standalone=\"yes\"?>" + LocationDisplayMakeXml().Replace("\r", "").Replace("\n", "") + "\n";

                    var sendBuffer = new ArraySegment<byte>(Encoding.UTF8.GetBytes(xml));
                    wslp.SendAsync(sendBuffer, WebSocketMessageType.Text, true, System.Threading.CancellationToken.None);
                }
            }
            catch
            {
                // 何もしない
            }
        });
    }

    /// <summary>
    /// NetworkSpeedForeColor runs through Invoke; from the UI thread in StatusTimer_Tick it runs
    /// straight away. It colours the main label and, when open, the comment viewer's copy.
    /// </summary>
    private void NetworkSpeedForeColor(Color ForeColor)
    {
        _ = Invoke(new Action(() =>
        {
            NewtworkSpeed.ForeColor = ForeColor;
            if (_CommentViewer != null)
            {
                _CommentViewer.NetworkSpeed.ForeColor = ForeColor;
            }
        }));
    }

}
