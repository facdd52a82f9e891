/*
 * Turns keyboard input into named actions and draws the form's group-box borders. Two routes feed
 * keys in. ProcessCmdKey maps Escape and F1–F12 to KeyAllocation slots 24–36, and Application_Idle
 * polls the numeric pad and navigation keys into slots 0–23. Both routes hand the slot's text to
 * StartPushKey, which runs the matching action on the UI thread and speaks a confirmation through
 * Bouyomi. The Press flag is shared by these methods and keeps a held key from firing on every
 * idle pass. Shutdown, restart and stop-with-countdown sequences run on background threads, and
 * the palette handlers at the end set the comment colour kept in mail.
 */
using Broadcast.Class;
using Broadcast.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Input;
using Un4seen.Bass;
namespace Broadcast;
public partial class Broadcast : Form
{
/// <summary>
/// Runs before the focused control sees the key. The function-key branches do not check
/// Settings.Default.TenKey or Shortcut, so they fire whenever the form has focus. The base result
/// is always returned, so the key still goes on to normal handling after the action.
/// </summary>
protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
{
    // Escape and F1–F12 use slots 24 to 36 of KeyAllocation, just after the 24 slots that
    // Application_Idle uses.
    if (keyData == Keys.Escape)
        StartPushKey(KeyAllocation[24].ToString());
    if (keyData == Keys.F1)
        StartPushKey(KeyAllocation[25].ToString());
    if (keyData == Keys.F2)
        StartPushKey(KeyAllocation[26].ToString());
    if (keyData == Keys.F3)
        StartPushKey(KeyAllocation[27].ToString());
    if (keyData == Keys.F4)
        StartPushKey(KeyAllocation[28].ToString());
    if (keyData == Keys.F5)
        StartPushKey(KeyAllocation[29].ToString());
    if (keyData == Keys.F6)
        StartPushKey(KeyAllocation[30].ToString());
    if (keyData == Keys.F7)
        StartPushKey(KeyAllocation[31].ToString());
    if (keyData == Keys.F8)
        StartPushKey(KeyAllocation[32].ToString());
    if (keyData == Keys.F9)
        StartPushKey(KeyAllocation[33].ToString());
    if (keyData == Keys.F10)
        StartPushKey(KeyAllocation[34].ToString());
    if (keyData == Keys.F11)
        StartPushKey(KeyAllocation[35].ToString());
    if (keyData == Keys.F12)
        StartPushKey(KeyAllocation[36].ToString());
    // Item 0 of TitleBox can never be deleted this way, and Delete does nothing while it is
    // selected.
    if (keyData == Keys.Delete && TitleBox.SelectedIndex != 0)
    {
        string item = TitleBox.Text;
        // The dialog defaults to "No" (Button2), so pressing Enter by accident keeps the
        // favourite.
        if (MessageBox.Show("お気に入りから削除しますか？\n" + item, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
        {
            // The item is removed by its displayed text. If two entries share the same text, only
            // the first match goes.
            TitleBox.Items.Remove(item);
            FavoriteSave();
            // The favourites are saved before the selection is reset to item 0, because the
            // removed item no longer exists.
            TitleBox.SelectedIndex = 0;
        }
    }

    return base.ProcessCmdKey(ref msg, keyData);
}

/// <summary>
/// Polls key state on every idle pass, so keys are caught through the WPF Keyboard API rather than
/// through form key events. It does nothing unless Settings.Default.TenKey is on.
/// </summary>
private void Application_Idle(object sender, EventArgs e)
{
    if (!Settings.Default.TenKey)
    {
        return;
    }

    // Any exception from polling or from the action is swallowed, so a failing shortcut never
    // reaches the idle loop.
    try
    {
        // Press is cleared only once every watched key is up. Holding NumPad5, for example, fires
        // its action once; it can fire again only after all of these keys have been released.
        if (Press && Keyboard.IsKeyUp(Key.Home) && Keyboard.IsKeyUp(Key.NumPad0) && Keyboard.IsKeyUp(Key.NumPad1) && Keyboard.IsKeyUp(Key.NumPad2) && Keyboard.IsKeyUp(Key.NumPad3) && Keyboard.IsKeyUp(Key.NumPad4) && Keyboard.IsKeyUp(Key.NumPad5) && Keyboard.IsKeyUp(Key.NumPad6) && Keyboard.IsKeyUp(Key.NumPad7) && Keyboard.IsKeyUp(Key.NumPad8) && Keyboard.IsKeyUp(Key.NumPad9) && Keyboard.IsKeyUp(Key.Subtract) && Keyboard.IsKeyUp(Key.Add) && Keyboard.IsKeyUp(Key.Multiply) && Keyboard.IsKeyUp(Key.Divide) && Keyboard.IsKeyUp(Key.Prior) && Keyboard.IsKeyUp(Key.Next) && Keyboard.IsKeyUp(Key.Decimal) && Keyboard.IsKeyUp(Key.End) && Keyboard.IsKeyUp(Key.Insert) && Keyboard.IsKeyUp(Key.Delete) && Keyboard.IsKeyUp(Key.Up) && Keyboard.IsKeyUp(Key.Right) && Keyboard.IsKeyUp(Key.Down) && Keyboard.IsKeyUp(Key.Left))
        {
            Press = false;
        }

        // While Press is latched, or PushPress is set, this pass reads no keys. The release check
        // above must run first, or the latch would never clear.
        if (Press || PushPress)
        {
            return;
        }

        // Home toggles whether the keypad shortcuts are live, and announces the new state. It is
        // ignored while _Wakutori is non-null. Setting Press stops the toggle from flipping back
        // on the next idle pass.
        if (Keyboard.IsKeyDown(Key.Home) && _Wakutori == null)
        {
            Press = true;
            if (Settings.Default.Shortcut)
            {
                Bouyomi("テンキー入力操作を停止します。", sync: true);
                Settings.Default.Shortcut = false;
            }
            else
            {
                Bouyomi(Settings.Default.TenKeyStart, sync: true);
                Settings.Default.Shortcut = true;
            }
        }

        // With Shortcut off, only Home is watched, so the keypad can be turned back on.
        if (!Settings.Default.Shortcut)
        {
            return;
        }

        // The else-if chain fires at most one action per pass. If several keys are down, the first
        // in this order wins, so NumPad0 outranks all the others.
        if (Keyboard.IsKeyDown(Key.NumPad0))
        {
            StartPushKey(KeyAllocation[0].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad1))
        {
            StartPushKey(KeyAllocation[1].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad2))
        {
            StartPushKey(KeyAllocation[2].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad3))
        {
            StartPushKey(KeyAllocation[3].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad4))
        {
            StartPushKey(KeyAllocation[4].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad5))
        {
            StartPushKey(KeyAllocation[5].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad6))
        {
            StartPushKey(KeyAllocation[6].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad7))
        {
            StartPushKey(KeyAllocation[7].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad8))
        {
            StartPushKey(KeyAllocation[8].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.NumPad9))
        {
            StartPushKey(KeyAllocation[9].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Decimal))
        {
            StartPushKey(KeyAllocation[10].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Divide))
        {
            StartPushKey(KeyAllocation[11].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Multiply))
        {
            StartPushKey(KeyAllocation[12].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Subtract))
        {
            StartPushKey(KeyAllocation[13].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Add))
        {
            StartPushKey(KeyAllocation[14].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Prior))
        {
            StartPushKey(KeyAllocation[15].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Next))
        {
            StartPushKey(KeyAllocation[16].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Delete) && _Wakutori == null)
        {
            StartPushKey(KeyAllocation[17].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.End))
        {
            StartPushKey(KeyAllocation[18].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Insert))
        {
            StartPushKey(KeyAllocation[19].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Up))
        {
            StartPushKey(KeyAllocation[20].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Right))
        {
            StartPushKey(KeyAllocation[21].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Down))
        {
            StartPushKey(KeyAllocation[22].ToString());
        }
        else if (Keyboard.IsKeyDown(Key.Left))
        {
            StartPushKey(KeyAllocation[23].ToString());
        }
    }
    catch
    {
    }
}

/// <summary>
/// Dispatches on the action name stored in KeyAllocation. The name is matched against fixed labels,
/// and a name that matches none leaves text empty, so nothing runs and nothing is spoken. Press is
/// set before the Invoke so the idle poll stays latched until the key is released. Invoke blocks
/// until the delegate has finished on the UI thread.
/// </summary>
public void StartPushKey(string Key)
{
    Press = true;
    Invoke((Action)delegate
    {
        string text = "";
        switch (Key)
        {
            case "枠取り画面":
                // Many cases choose the message before calling the toggle handler. The message is
                // decided from the state before the toggle. For example, when Wakutori is checked
                // it announces that the screen was removed, and then Wakutori_Click runs.
                text = (Wakutori.Checked ? "枠取り画面を消去しました。" : "枠取り画面を表示しました。");
                Wakutori_Click(this, EventArgs.Empty);
                break;
            case "次枠取り開始":
                text = "次枠取りを開始しました。";
                NextLive_Click(this, EventArgs.Empty);
                break;
            case "受信たん画面":
                if (Player.Checked)
                {
                    text = "受信たん画面を消去しました。";
                    Player.Checked = false;
                }
                else
                {
                    text = "受信たん画面を表示しました。";
                    Player.Checked = true;
                }

                break;
            case "ドラココなう！画面":
                if (Map.Checked)
                {
                    text = "ドラココなう画面を消去しました。";
                    Map.Checked = false;
                }
                else
                {
                    text = "ドラココなう画面を表示しました。";
                    Map.Checked = true;
                }

                break;
            case "目的地・地点登録画面":
                // For the dialog windows, a non-null field (here _Destination) is taken to mean
                // the window is open. The message is picked from that before the handler runs.
                text = ((_Destination != null) ? "目的地・地点登録画面を消去しました。" : "目的地・地点登録画面を表示しました。");
                DestinationRegist_Click(this, EventArgs.Empty);
                break;
            case "自動アンケート画面":
                text = ((_Enquete != null) ? "自動アンケート画面を消去しました。" : "自動アンケート画面を表示しました。");
                Button2_Click(this, EventArgs.Empty);
                break;
            case "引用画面":
                text = ((_MovieQuote != null) ? "引用画面を消去しました。" : "引用画面を表示しました。");
                Button3_Click(this, EventArgs.Empty);
                break;
            case "コテハン編集画面":
                text = ((_NameEdit != null) ? "コテハン編集画面を消去しました。" : "コテハン編集画面を表示しました。");
                Button4_Click(this, EventArgs.Empty);
                break;
            case "教育編集画面":
                text = ((_StudyEdit != null) ? "教育編集画面を消去しました。" : "教育編集画面を表示しました。");
                Button5_Click(this, EventArgs.Empty);
                break;
            case "メモ編集画面":
                text = ((_Memo != null) ? "メモ編集画面を消去しました。" : "メモ編集画面を表示しました。");
                Button6_Click(this, EventArgs.Empty);
                break;
            case "利用者一覧画面":
                text = ((_Analyser != null) ? "利用者一覧画面を消去しました。" : "利用者一覧画面を表示しました。");
                Analyser_Click(this, EventArgs.Empty);
                break;
            case "動画再生":
                if (MoviePlayMenuItem.Checked)
                {
                    text = "動画再生画面を消去しました。";
                    MoviePlayMenuItem.Checked = false;
                }
                else
                {
                    text = "動画再生画面を表示しました。";
                    MoviePlayMenuItem.Checked = true;
                }

                break;
            // Some cases, such as this one and re-login or reconnect, set no text, so the action
            // runs without being spoken.
            case "予約枠タイマー開始":
                ReservationsTimer_Click(this, EventArgs.Empty);
                break;
            case "配信コンソール画面":
                text = ((_LiveConsole != null) ? "配信コンソール画面を消去しました。" : "配信コンソール画面を表示しました。");
                OpenConsole();
                break;
            case "メニューパネル画面":
                if (_MenuPanel != null)
                {
                    text = "メニューパネル画面を消去しました。";
                    MenuPanel.Checked = false;
                }
                else
                {
                    text = "メニューパネル画面を表示しました。";
                    MenuPanel.Checked = true;
                }

                break;
            case "設定画面":
                text = ((_Setting != null) ? "設定画面を消去しました。" : "設定画面を表示しました。");
                OpenSetting();
                break;
            case "自動次枠取り設定":
                if (AutoNextLive.Checked)
                {
                    text = "自動次枠取りを解除しました。";
                    AutoNextLive.Checked = false;
                }
                else
                {
                    text = "自動次枠取りを設定しました。";
                    AutoNextLive.Checked = true;
                }

                break;
            case "自動無料延長設定":
                if (Settings.Default.Extension)
                {
                    text = "自動延長を解除しました。";
                    Settings.Default.Extension = false;
                    AutoExtendChange();
                }
                else
                {
                    text = "自動延長を設定しました。";
                    Settings.Default.Extension = true;
                    AutoExtendChange();
                }

                break;
            case "ニコ生アラート開始・停止":
                text = (Settings.Default.Alert ? "ニコ生アラートを停止しました。" : "ニコ生アラートを開始しました。");
                StatusAlert_Click(this, EventArgs.Empty);
                break;
            case "メインの画面切替ボタン":
                MainButton_Click(this, EventArgs.Empty);
                break;
            case "再ログイン":
                ToolRelogin_Click(this, EventArgs.Empty);
                break;
            case "再接続":
                Reload_Click(this, EventArgs.Empty);
                break;
            // If not connected, this only sets LiveParameter.ChangeLiveID from the stored
            // "OwnerLiveID" and speaks nothing. If connected, it pauses through StopClick.
            case "配信開始・一時停止":
                if (!ConnectedLive)
                {
                    LiveParameter.ChangeLiveID = Database.LoadSettings("OwnerLiveID");
                }
                else
                {
                    text = "配信を一時停止しました。";
                    StopClick();
                }

                break;
            case "配信停止":
                // Both stop labels set no text and go through DisconnectLive, which does its own
                // announcing when the countdown is enabled.
                text = "";
                DisconnectLive();
                break;
            case "配信停止（テンキー用）":
                text = "";
                DisconnectLive();
                break;
            case "再起動":
                text = "再起動します。";
                Restart();
                break;
            case "シャットダウン":
                text = "";
                ShutdownSequence();
                break;
            case "外部配信ツール再起動":
                text = "外部配信ツールを再起動します。";
                RestartTool();
                break;
            case "外部配信ツール開始・停止":
                if (UseBroadcast.Checked)
                {
                    text = "外部配信ツールを停止しました。";
                    UseBroadcast.Checked = false;
                }
                else
                {
                    text = "外部配信ツールを開始しました。";
                    UseBroadcast.Checked = true;
                }

                break;
            case "シーンチェンジ開始・停止":
                // The three scene-change flags are treated as one switch. If any of them is on,
                // all three are cleared; otherwise all three are set. The Reset button on the menu
                // panel is recoloured only if that panel exists.
                if (Settings.Default.NAirSceneChange || Settings.Default.XsplitSceneChange || Settings.Default.OBSSceneChange)
                {
                    if (_MenuPanel != null)
                    {
                        MenuPanelColorChange(_MenuPanel.Reset, Settings.Default.MenuPanelFontColorOff);
                    }

                    text = "シーンチェンジ機能を停止しました。";
                    Settings.Default.NAirSceneChange = false;
                    Settings.Default.XsplitSceneChange = false;
                    Settings.Default.OBSSceneChange = false;
                }
                else
                {
                    if (_MenuPanel != null)
                    {
                        MenuPanelColorChange(_MenuPanel.Reset, Settings.Default.MenuPanelFontColorOn);
                    }

                    text = "シーンチェンジ機能を開始しました。";
                    Settings.Default.NAirSceneChange = true;
                    Settings.Default.XsplitSceneChange = true;
                    Settings.Default.OBSSceneChange = true;
                }

                break;
            // Each scene slot speaks whatever GetSceneName returns for its number. An empty result
            // is not spoken.
            case "シーン1":
                text = GetSceneName(1);
                break;
            case "シーン2":
                text = GetSceneName(2);
                break;
            case "シーン3":
                text = GetSceneName(3);
                break;
            case "シーン4":
                text = GetSceneName(4);
                break;
            case "シーン5":
                text = GetSceneName(5);
                break;
            case "シーン6":
                text = GetSceneName(6);
                break;
            case "シーン7":
                text = GetSceneName(7);
                break;
            case "シーン8":
                text = GetSceneName(8);
                break;
            case "シーン9":
                text = GetSceneName(9);
                break;
            case "シーン10":
                text = GetSceneName(10);
                break;
            case "シーン11":
                text = GetSceneName(11);
                break;
            case "シーン12":
                text = GetSceneName(12);
                break;
            case "読み上げ開始・停止":
                if (BouyomiChan.Checked)
                {
                    BouyomiChan.Checked = false;
                }
                else
                {
                    BouyomiChan.Checked = true;
                }

                break;
            case "読み上げスキップ":
                BouyomiSkip();
                break;
            case "GPS開始・停止":
                if (GPSon.Checked)
                {
                    text = "GPSを停止しました。";
                    GPSoff_Click(this, EventArgs.Empty);
                }
                else
                {
                    text = "GPSを開始しました。";
                    GPSon_Click(this, EventArgs.Empty);
                }

                break;
            // Mutes by calling both the microphone and speaker handlers in turn. It sets no text,
            // so nothing is announced.
            case "音量・マイクミュート":
                Microphone_Click(this, EventArgs.Empty);
                Speaker_Click(this, EventArgs.Empty);
                break;
            case "音量ミュート":
                Speaker_Click(this, EventArgs.Empty);
                break;
            case "マイクミュート":
                text = "マイク音量を変更しました。";
                Microphone_Click(this, EventArgs.Empty);
                break;
            case "曲再生・一時停止":
                // All music cases silently do nothing while MasterVolumeMute is set, including the
                // play/pause toggle.
                if (MasterVolumeMute)
                {
                    break;
                }

                // JukeboxPlay_Click is called in both branches. The BASS channel state only picks
                // the message: pause if the stream is playing, play otherwise.
                if (Bass.BASS_ChannelIsActive(stream) == BASSActive.BASS_ACTIVE_PLAYING)
                {
                    JukeboxPlay_Click(this, EventArgs.Empty);
                    text = "曲を一時停止しました。";
                }
                else
                {
                    JukeboxPlay_Click(this, EventArgs.Empty);
                    text = "曲を再生します。";
                }

                break;
            case "次の曲":
            case "次の曲へ送る":
                if (MasterVolumeMute)
                {
                    break;
                }

                text = "次の曲を再生します。";
                MusicNext();
                break;
            case "前の曲":
            case "前の曲へ戻る":
                if (MasterVolumeMute)
                {
                    break;
                }

                text = "前の曲に戻ります。";
                MusicPrevious();
                break;
            case "音量を5%アップ":
                if (MasterVolumeMute)
                {
                    break;
                }

                VolumeUp();
                break;
            case "音量を5%ダウン":
                if (MasterVolumeMute)
                {
                    break;
                }

                VolumeDown();
                break;
            case "再生キュークリア":
                text = "再生キューを消去しました。";
                // The queue is replaced with a new empty list, and SetCueList is then called so
                // the displayed queue matches.
                Queue = new List<int>();
                SetCueList();
                break;
            case "この曲で停止する":
                if (NextMusicStop.Checked)
                {
                    text = "曲再生を再開します。";
                    NextMusicStop.Checked = false;
                }
                else
                {
                    text = "この曲で停止します。";
                    NextMusicStop.Checked = true;
                }

                break;
            case "リクエストを受け付ける":
                if (Request.Checked)
                {
                    text = "リクエストを停止します。";
                    Request.Checked = false;
                }
                else
                {
                    text = "リクエストを開始します。";
                    Request.Checked = true;
                }

                break;
            // Choosing a playlist only checks the matching MusicFolderPath item. This case never
            // unchecks the other playlists.
            case "プレイリスト1":
                text = "プレイリストを1に変更しました。";
                MusicFolderPath1.Checked = true;
                break;
            case "プレイリスト2":
                text = "プレイリストを2に変更しました。";
                MusicFolderPath2.Checked = true;
                break;
            case "プレイリスト3":
                text = "プレイリストを3に変更しました。";
                MusicFolderPath3.Checked = true;
                break;
            case "プレイリスト4":
                text = "プレイリストを4に変更しました。";
                MusicFolderPath4.Checked = true;
                break;
            case "現在地は":
                LocationNow();
                break;
            case "今日は何の日":
                PostMessage(Today());
                break;
            case "タグ一覧":
                TagList();
                break;
            case "バッテリー残量は":
                Battery();
                break;
            case "ランチャー起動":
                StartLauncher("開始時");
                break;
            case "ランチャー終了":
                StartLauncher("終了時");
                break;
            case "時刻調整":
                SetPCTime();
                break;
            case "音声認識":
                StartSpeech();
                break;
            case "割り当てなし":
                break;
        }

        // Bouyomi is called only for non-empty text, so silent actions and unknown labels make no
        // sound.
        if (!string.IsNullOrEmpty(text))
        {
            Bouyomi(text, sync: true);
        }
    });
}

/// <summary>
/// Runs on a background thread so the countdown sleep does not block the UI. Being a background
/// thread, it does not keep the process alive by itself.
/// </summary>
private void DisconnectLive()
{
    new Thread(delegate ()
    {
        // With the countdown on, it posts "$wakumachi", announces the delay, sets EndTime and
        // waits. For example, with StopCountSec = 10, EndTime becomes now + 10 s and the thread
        // sleeps 10000 ms before calling Disconnect.
        if (Settings.Default.StopCount)
        {
            PostMessage("$wakumachi");
            Bouyomi(Settings.Default.StopCountSec + "秒後に配信を停止します。", sync: true);
            EndTime = DateTime.Now.AddSeconds((int)Settings.Default.StopCountSec);
            Thread.Sleep((int)Settings.Default.StopCountSec * 1000);
        }

        Disconnect();
    })
    {
        IsBackground = true
    }.Start();
}

/// <summary>
/// Shutdown is set before either branch. During a live broadcast this path only runs
/// DisconnectLive; the immediate power-off path is taken only when LiveParameter.StartLive is
/// false.
/// </summary>
private void ShutdownSequence()
{
    Shutdown = true;
    if (LiveParameter.StartLive)
    {
        DisconnectLive();
    }
    else
    {
        ShutdownNow();
    }
}

/// <summary>
/// The steps run in this order on a background thread. It announces, waits 5000 ms, stops threads
/// and tasks, enables the shutdown privilege, then forces power-off. Any exception ends the
/// sequence silently, and Windows is not shut down.
/// </summary>
private void ShutdownNow()
{
    new Thread(delegate ()
    {
        try
        {
            Bouyomi("5秒後にシャットダウンシーケンスを開始します。", sync: false);
            Thread.Sleep(5000);
            StopThread();
            EndTask();
            AdjustToken();
            // ExitWindowsEx fails without SeShutdownPrivilege enabled on the process token, which
            // is why AdjustToken runs just before this call.
            NativeMethods.ExitWindowsEx(NativeMethods.ExitWindows.PowerOff | NativeMethods.ExitWindows.Force, 0);
        }
        catch
        {
        }
    })
    {
        IsBackground = true
    }.Start();
}

private void RestartApp_Click(object sender, EventArgs e)
{
    Restart();
}

/// <summary>
/// Starts restart.exe from the application folder and then shuts this instance down.
/// Settings.Default.NoUpdate and RestartFlag are set first, and EndTask runs before the helper
/// process is launched.
/// </summary>
public void Restart()
{
    Settings.Default.NoUpdate = true;
    EndTask();
    RestartFlag = true;
    int id = Process.GetCurrentProcess().Id;
    int num = 30000;
    string[] commandLineArgs = Environment.GetCommandLineArgs();
    // The arguments are built as three quoted values: the current process id, the fixed 30000, and
    // this program's path. For example, process id 1234 gives "1234" "30000" "<exe path>".
    string arguments = "\"" + id + "\" \"" + num + "\" \"" + commandLineArgs[0] + "\"";
    string fileName = Path.Combine(Application.StartupPath, "restart.exe");
    // When connected, the stored "LiveID" is appended unquoted as a fourth argument.
    if (IsConnected)
    {
        arguments = arguments + " " + Database.LoadSettings("LiveID");
    }

    Process.Start(fileName, arguments);
    ShutdownTask();
}

/// <summary>
/// Enables SeShutdownPrivilege on the current process token, and only on NT-family Windows. The
/// return values of the native calls are not checked.
/// </summary>
public static void AdjustToken()
{
    if (Environment.OSVersion.Platform != PlatformID.Win32NT)
    {
        return;
    }

    IntPtr ProcessHandle = NativeMethods.GetCurrentProcess();
    IntPtr TokenHandle;
    // The access mask 40 combines TOKEN_ADJUST_PRIVILEGES (0x20) and TOKEN_QUERY (0x8), which are
    // the rights AdjustTokenPrivileges needs.
    NativeMethods.OpenProcessToken(ProcessHandle, 40u, out TokenHandle);
    // PrivilegeCount 1 with Attributes 2 (SE_PRIVILEGE_ENABLED) enables one privilege. Its LUID is
    // filled in by LookupPrivilegeValue on the next call.
    NativeMethods.TOKEN_PRIVILEGES NewState = new NativeMethods.TOKEN_PRIVILEGES
    {
        PrivilegeCount = 1,
        Attributes = 2
    };
    NativeMethods.LookupPrivilegeValue(null, "SeShutdownPrivilege", out NewState.Luid);
    NativeMethods.AdjustTokenPrivileges(TokenHandle, bDisableAllPrivileges: false, ref NewState, 0, IntPtr.Zero, IntPtr.Zero);
    NativeMethods.CloseHandle(TokenHandle);
}

/// <summary>
/// Redraws a GroupBox with a custom border colour. It first clears the area, then draws the
/// caption, then draws the border around it with a gap where the caption sits. A null box draws
/// nothing.
/// </summary>
private void DrawGroupBox(GroupBox box, Graphics g, Color borderColor)
{
    if (box != null)
    {
        Brush brush = new SolidBrush(borderColor);
        Pen penBorder = new Pen(brush);
        SizeF strSize = g.MeasureString(box.Text, box.Font);
        // The frame starts half the caption height down. For example, a caption 14 px tall gives
        // rect.Y = ClientRectangle.Y + 7 and a height of ClientRectangle.Height − 8.
        Rectangle rect = new Rectangle(box.ClientRectangle.X, box.ClientRectangle.Y + (int)(strSize.Height / 2f), box.ClientRectangle.Width - 1, box.ClientRectangle.Height - (int)(strSize.Height / 2f) - 1);
        // The background is cleared with the form's BackColor, not the group box's own colour.
        g.Clear(BackColor);
        using (Brush textBrush = new SolidBrush(box.ForeColor))
        {
            g.DrawString(box.Text, box.Font, textBrush, rect.X + box.Padding.Left, box.ClientRectangle.Y);
        }
        g.DrawLine(penBorder, new Point(rect.Location.X, rect.Location.Y + 6), new Point(rect.X, rect.Y + rect.Height + 6));
        g.DrawLine(penBorder, new Point(rect.X + rect.Width, rect.Y + 6), new Point(rect.X + rect.Width, rect.Y + rect.Height + 6));
        g.DrawLine(penBorder, new Point(rect.X, rect.Y + rect.Height), new Point(rect.X + rect.Width, rect.Y + rect.Height));
        // The top edge is drawn as two segments. One runs from the left edge to Padding.Left, and
        // the other starts Padding.Left plus the measured caption width from the left. The space
        // between them is left open for the caption.
        g.DrawLine(penBorder, new Point(rect.X, rect.Y + 6), new Point(rect.X + box.Padding.Left, rect.Y + 6));
        g.DrawLine(penBorder, new Point(rect.X + box.Padding.Left + (int)strSize.Width, rect.Y + 6), new Point(rect.X + rect.Width, rect.Y + 6));
    }
}

/// <summary>
/// Each of these paint handlers forwards to DrawGroupBox with the shared _GroupBoxLineColor. A
/// sender that is not a GroupBox becomes null and draws nothing.
/// </summary>
private void GroupBox1_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox2_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox6_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void StatusGroup_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void DistinationGroup_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void FavoriteLive_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox3_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void PlayList_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void MainInfo_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox8_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox5_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

private void GroupBox4_Paint(object sender, PaintEventArgs e)
{
    GroupBox box = sender as GroupBox;
    DrawGroupBox(box, e.Graphics, _GroupBoxLineColor);
}

/// <summary>
/// Toggles the colour palette. When it opens in "運営コメント" mode, the default colour is reset to
/// Settings.Default.CommentColorOwner. The comment viewer's palette, if that viewer exists, is
/// hidden so only one palette shows.
/// </summary>
private void Panel11_Click(object sender, EventArgs e)
{
    if (!MessageColor.Visible)
    {
        MessageColor.Visible = true;
        if (CommentMode.Text == "運営コメント")
        {
            MessageDefaultColor(Settings.Default.CommentColorOwner);
        }

        if (_CommentViewer != null)
        {
            _CommentViewer.MessageColor.Visible = false;
        }
    }
    else
    {
        MessageColor.Visible = false;
    }
}

/// <summary>
/// Each colour handler clears all the check markers before marking its own, so only one colour
/// appears selected. It then stores the colour name in mail and calls SetMail.
/// </summary>
private void MessageColor_White_Click(object sender, EventArgs e)
{
    MessageColorReset();
    MessageColor_White_Check.BackColor = MessageColorSet;
    mail = "white";
    SetMail();
}

private void MessageColor_Red_Click(object sender, EventArgs e)
{
    MessageColorReset();
    MessageColor_Red_Check.BackColor = MessageColorSet;
    mail = "red";
    SetMail();
}

private void MessageColor_Pink_Click(object sender, EventArgs e)
{
    MessageColorReset();
    MessageColor_Pink_Check.BackColor = MessageColorSet;
    mail = "pink";
    SetMail();
}

private void MessageColor_Orange_Click(object sender, EventArgs e)
{
    MessageColorReset();
    MessageColor_Orange_Check.BackColor = MessageColorSet;
    mail = "orange";
    SetMail();
}

private void MessageColor_Yellow_Click(object sender, EventArgs e)
{
    MessageColorReset();
    MessageColor_Yellow_Check.BackColor = MessageColorSet;
    mail = "yellow";
    SetMail();
}
}
