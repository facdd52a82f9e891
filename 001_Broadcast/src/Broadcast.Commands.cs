/*
 * Turns chat messages into broadcast actions and drives the streaming tool (OBS, NAir or Xsplit)
 * through hotkeys. Special is the entry point for slash commands: each command group has its own
 * Settings.Default.CommandN flag and is tested independently, so one message can trigger several
 * groups. Commands that point at a past comment take the first number after ">>" and look it up in
 * HistoryComment, whose entries hold the name at index 0 and the user ID at index 1. Long waits
 * run on Task.Run threads or a BackgroundWorker with Thread.Sleep, while SceneChange moves onto
 * the UI thread with Invoke and starts SceneTimer. Shared fields such as SelectUserID,
 * SelectUserNum, OldPushKey and OBSStartFlag carry state between these methods, so they must be
 * set before the handlers that read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Broadcast.Class;
using Broadcast.Properties;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        #region Special

        /// <summary>
        /// Groups are checked in a fixed order and none returns early, so a message that contains
        /// several commands runs every matching enabled group. Some branches block the calling
        /// thread: the user-info branch sleeps 15 seconds in UserInformation before returning.
        /// </summary>
        public void Special(string Message)
        {
            // Every message is passed on here, not only quote commands; StartMovie does the prefix
            // matching itself and does nothing when no quote prefix fits.
            if (Settings.Default.Command1)
            {
                //引用再生
                StartMovie(Message, false);
            }

            if (Settings.Default.Command3)
            {
                //運営コメント
                if (Message.Contains("/運営コメ消去"))
                {
                    // Contains is used, not StartsWith, so the clear command works anywhere in the
                    // message.
                    PostMessage("/cls");
                }
                // This runs only when the clear check above has not matched. A message starting
                // with the clear command also starts with this prefix, so it must not post a
                // /perm line as well.
                else if (Message.StartsWith("/運営コメ"))
                {
                    PostMessage(Message.Replace("/運営コメ", "/perm"));
                }
            }

            if (Settings.Default.Command4)
            {
                //アンケート
                if (Message.Contains("/結果表示"))
                {
                    // The show and clear checks are separate ifs, so a message containing both
                    // shows the result and then clears it.
                    var Post = new PostEnquete();
                    Post.ShowResult();
                }
                if (Message.Contains("/結果消去"))
                {
                    var Post = new PostEnquete();
                    Post.EndResult();
                }
                if (Message.StartsWith("/自動アンケート"))
                {
                    // The prefix is removed together with its trailing space and the rest is split
                    // on ASCII spaces. Replies[0] is the question and Replies[1] onward are the
                    // choices, so at least a question and two choices are needed.
                    string[] Replies = Message.Replace("/自動アンケート ", "").Split(' ');

                    if (Replies.Length >= 3
                        && !string.IsNullOrEmpty(Replies[0])
                        && !string.IsNullOrEmpty(Replies[1])
                        && !string.IsNullOrEmpty(Replies[2]))
                    {
                        // Splitting has already removed ASCII spaces, but full-width spaces are
                        // not split points, so they are turned into underscores to keep each token
                        // as one word.
                        string Question = Replies[0].Replace(" ", "_").Replace("　", "_");
                        string Reply1 = Replies[1].Replace(" ", "_").Replace("　", "_");
                        string Reply2 = Replies[2].Replace(" ", "_").Replace("　", "_");
                        string Reply3 = "";
                        string Reply4 = "";
                        string Reply5 = "";
                        string Reply6 = "";
                        string Reply7 = "";
                        string Reply8 = "";
                        string Reply9 = "";

                        // Choices are read in order until an index runs past the array; the
                        // exception stops the reads and the catch keeps the choices read so far.
                        // Example: "/自動アンケート Q A B C" gives four tokens, so Reply3 = "C" and
                        // Reply4 through Reply9 stay "". Tokens after index 9 are dropped.
                        try
                        {
                            Reply3 = Replies[3].Replace(" ", "_").Replace("　", "_");
                            Reply4 = Replies[4].Replace(" ", "_").Replace("　", "_");
                            Reply5 = Replies[5].Replace(" ", "_").Replace("　", "_");
                            Reply6 = Replies[6].Replace(" ", "_").Replace("　", "_");
                            Reply7 = Replies[7].Replace(" ", "_").Replace("　", "_");
                            Reply8 = Replies[8].Replace(" ", "_").Replace("　", "_");
                            Reply9 = Replies[9].Replace(" ", "_").Replace("　", "_");
                        }
                        catch
                        {
                            // ignored
                        }

                        // Runs on a worker thread because AutoQuestionnaire blocks with
                        // Thread.Sleep for the whole poll. Its timing starts only after
                        // EnqueteStart returns.
                        Task.Run(() =>
                        {
                            var Post = new PostEnquete();
                            Post.EnqueteStart(Question,
                                Reply1,
                                Reply2,
                                Reply3,
                                Reply4,
                                Reply5,
                                Reply6,
                                Reply7,
                                Reply8,
                                Reply9);

                            AutoQuestionnaire();
                        });
                    }
                }
            }

            if (Settings.Default.Command12)
            {
                //ユーザー情報表示
                if (Message.StartsWith("/UserInfo")
                    || Message.StartsWith("/ユーザー情報"))
                {
                    try
                    {
                        // The regex takes the first run of digits anywhere in the message, so
                        // "/ユーザー情報 >>123" gives 123. A missing history entry or a short entry
                        // array throws, and the catch below drops the command without a message.
                        if (Message.Contains(">>") || Message.Contains("＞＞"))
                        {
                            string ReChatNo = System.Text.RegularExpressions.Regex.Match(Message, "([0-9]+)").Groups[1].Value;

                            if (int.TryParse(ReChatNo, out var Num))
                            {
                                string[] UserData = HistoryComment[Num];
                                SelectUserID = UserData[1];
                                SelectUserName = UserData[0];

                                // An ID of "0" skips the info window, but UserInformation still
                                // runs and sleeps before closing any window that is already open.
                                if (SelectUserID != "0")
                                {
                                    OpenUserInfo(_URL.UserInfo, SelectUserID, "ユーザー情報");
                                }

                                UserInformation();
                            }
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            // Only the first matching playlist in the else-if chain is selected, and only when its
            // jukebox path is set. StartsWith means "/playlist12" also matches the playlist1 test.
            if (Settings.Default.Command15)
            {
                //プレイリスト
                if ((Message.StartsWith("/playlist1")
                    || Message.StartsWith("/プレイリスト1"))
                    && !string.IsNullOrEmpty(Settings.Default.JukeboxPath1))
                {
                    MusicFolderPath1.Checked = true;
                }
                else if ((Message.StartsWith("/playlist2")
                    || Message.StartsWith("/プレイリスト2"))
                    && !string.IsNullOrEmpty(Settings.Default.JukeboxPath2))
                {
                    MusicFolderPath2.Checked = true;
                }
                else if ((Message.StartsWith("/playlist3")
                    || Message.StartsWith("/プレイリスト3"))
                    && !string.IsNullOrEmpty(Settings.Default.JukeboxPath3))
                {
                    MusicFolderPath3.Checked = true;
                }
                else if ((Message.StartsWith("/playlist4")
                    || Message.StartsWith("/プレイリスト4"))
                    && !string.IsNullOrEmpty(Settings.Default.JukeboxPath4))
                {
                    MusicFolderPath4.Checked = true;
                }
            }

            if (Settings.Default.Command16)
            {
                //キュー消去
                if (Message.StartsWith("/queclear")
                    || Message.StartsWith("/再生キュークリア"))
                {
                    // The queue is replaced with a new empty list before SetCueList, so the list
                    // display is rebuilt from the empty queue.
                    Queue = new List<int>();
                    SetCueList();
                    PostMessage("再生キューを消去しました。");
                }
            }

            if (Settings.Default.Command20)
            {
                //メモ
                if (Message.StartsWith("/memo")
                    || Message.StartsWith("/メモ"))
                {
                    SetMemo(Message);
                }
            }

            if (Settings.Default.Command7)
            {
                //NG
                if (Message.StartsWith("/NG")
                    || Message.StartsWith("/bury"))
                {
                    SetNG(Message);
                }
            }

            if (Settings.Default.Command17)
            {
                //再起動
                if (Message.Contains("/再起動"))
                {
                    StartPushKey("再起動");
                }
            }

            if (Settings.Default.Command9)
            {
                //再接続
                if (Message.Contains("/再接続"))
                {
                    Reload_Click(this, EventArgs.Empty);
                }
            }

            if (Settings.Default.Command21)
            {
                //放送一時停止
                if (Message.Contains("/配信一時停止"))
                {
                    StopClick();
                }
            }

            if (Settings.Default.Command10)
            {
                //配信終了
                if (Message.Contains("/配信終了")
                    || Message.Contains("/配信停止"))
                {
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// With Quote set and MovieQuotePostMessage on, the message is posted as it is and no
        /// mixing happens. Otherwise the prefix chooses the SetMixing arguments, and the reply is
        /// posted as a comment while live or read aloud by Bouyomi when not live.
        /// </summary>
        public void StartMovie(string Message, bool Quote)
        {
            Task.Run(async () =>
            {
                if (Quote && Settings.Default.MovieQuotePostMessage)
                {
                    PostGeneralMessage(Message);
                    return;
                }

                string Messages = "";
                Movie Movie = new Movie();

                // Each prefix check includes its trailing space, and "/引用メイン " does not start with
                // "/引用 ", so the chain's order does not cause a wrong match.
                if (Message.StartsWith("/引用 "))
                {
                    // The sub-screen and audio-only variants pass "self","quote", while main and
                    // full-screen pass "quote","self"; the last argument is true only for
                    // full-screen and audio-only.
                    Messages = await Movie.SetMixing(false, "サブ画面", Message.Replace("/引用 ", ""), "self", "quote", false);
                }
                else if (Message.StartsWith("/引用メイン "))
                {
                    Messages = await Movie.SetMixing(false, "メイン画面", Message.Replace("/引用メイン ", ""), "quote", "self", false);
                }
                else if (Message.StartsWith("/引用全画面 "))
                {
                    Messages = await Movie.SetMixing(false, "映像のみ", Message.Replace("/引用全画面 ", ""), "quote", "self", true);
                }
                else if (Message.StartsWith("/引用音声 "))
                {
                    Messages = await Movie.SetMixing(false, "音声のみ", Message.Replace("/引用音声 ", ""), "self", "quote", true);
                }
                else if (Message.StartsWith("/引用停止")
                         || Message.StartsWith("/引用終了"))
                {
                    // The stop variant passes true as the first argument and empty strings for the
                    // target, with the end mode taken from the MovieQuoteEnd setting.
                    Messages = await Movie.SetMixing(true, Settings.Default.MovieQuoteEnd, "", "", "", false);
                }

                // An empty result, including when no prefix matched, posts nothing.
                if (!string.IsNullOrEmpty(Messages))
                {
                    if (LiveParameter.StartLive)
                    {
                        PostMessage(Messages);
                    }
                    else
                    {
                        Bouyomi(Messages, true, false);
                    }
                }
            });
        }

        /// <summary>
        /// Unlike SetNG and the user-info command, this does not look up HistoryComment. The parsed
        /// number goes straight to AddMemo as a string, and a message without "&gt;&gt;" or "＞＞" is
        /// ignored.
        /// </summary>
        public void SetMemo(string Msg)
        {
            try
            {
                if (Msg.Contains(">>") || Msg.Contains("＞＞"))
                {
                    string ReChatNo = System.Text.RegularExpressions.Regex.Match(Msg, "([0-9]+)").Groups[1].Value;

                    if (int.TryParse(ReChatNo, out var Num))
                    {
                        AddMemo(Num.ToString());
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Reads the user ID from HistoryComment for the referenced number and registers it only
        /// when it is not "0". Any lookup failure is swallowed by the catch.
        /// </summary>
        public void SetNG(string Msg)
        {
            try
            {
                if (Msg.Contains(">>") || Msg.Contains("＞＞"))
                {
                    string ReChatNo = System.Text.RegularExpressions.Regex.Match(Msg, "([0-9]+)").Groups[1].Value;

                    if (int.TryParse(ReChatNo, out var Num))
                    {
                        string[] UserData = HistoryComment[Num];
                        if (UserData[1] != "0")
                        {
                            NG(Num.ToString(), UserData[1]);
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Reuses the context-menu handler, which reads SelectUserNum and SelectUserID, so both
        /// fields must be set before the call.
        /// </summary>
        public void NG(string NGChatNo, string NGChatNameID)
        {
            SelectUserNum = NGChatNo;
            SelectUserID = NGChatNameID;
            ToolStripNGUser_Click(this, EventArgs.Empty);
        }

        private void ToolStripNGUser_Click(object sender, EventArgs e)
        {
            try
            {
                // The second argument passed with the ID is true and default_community is passed
                // as the third. Any exception here or in posting ends in the failure state text.
                Database.User_NG(SelectUserID, true, default_community);

                string Msg = Settings.Default.NGUserRegist;

                // Example: template "$ChatNoのユーザーをNGにしました" with SelectUserNum "12" becomes
                // "12番のユーザーをNGにしました".
                if (Msg.Contains("$ChatNo"))
                {
                    Msg = Msg.Replace("$ChatNo", SelectUserNum + "番");
                }

                // While live the notice goes to the broadcast as a comment; otherwise it is only
                // read aloud.
                if (LiveParameter.StartLive)
                {
                    PostMessage(Msg);
                }
                else
                {
                    Bouyomi(Msg, true, false);
                }
            }
            catch
            {
                ChangeState("NGユーザー登録失敗");
            }
        }

        private void ToolStripNGWord_Click(object sender, EventArgs e)
        {
            NGWord(SelectUserMessage);
        }

        public void NGWord(string NGMessage)
        {
            Database.AddNGWord(NGMessage);
        }

        private void ToolStripAddNG_Click(object sender, EventArgs e)
        {
            // The dialog is disposed when the using block ends. The completion state is set as
            // soon as SetNG returns.
            using (var Add = new AddNG())
            {
                Add.SetNG(Database.LoadSettings("LiveID"), SelectUserID);
                ChangeState("NGユーザー登録完了");
            }
        }

        #endregion

        #region UserInfomation

        /// <summary>
        /// ユーザー情報タイマー解除
        /// </summary>
        private void UserInformation()
        {
            // Blocks the calling thread for 15 seconds, then closes the user-info window if one
            // exists.
            Thread.Sleep(15000);
            _UserInfo?.Close();
        }

        #endregion

        #region AutoQuestionnaire
        /// <summary>
        /// Runs on the Task.Run thread started by Special after the poll begins. The timeline uses
        /// whole seconds, with decimal.ToInt32 cutting off fractions. Example: EnceteTime 60,
        /// QuestionnaireStopSec 10, ResultTime 15 posts the stop notice at 50 s, shows the result
        /// at 60 s and clears it at 75 s.
        /// </summary>
        private void AutoQuestionnaire()
        {
            // One PostEnquete instance is used for both ShowResult and EndResult.
            var PostPost = new PostEnquete();

            //自動アンケート停止タイマー
            Thread.Sleep((decimal.ToInt32(Settings.Default.EnceteTime) - decimal.ToInt32(Settings.Default.QuestionnaireStopSec)) * 1000);
            PostMessage(Settings.Default.QuestionnaireStop);

            Thread.Sleep(decimal.ToInt32(Settings.Default.QuestionnaireStopSec) * 1000);

            //自動アンケート結果表示タイマー
            PostPost.ShowResult();

            Thread.Sleep(decimal.ToInt32(Settings.Default.ResultTime) * 1000);

            PostPost.EndResult();
        }
        #endregion

        #region LVNo
        /// <summary>
        /// Only the first "lv" plus digits match is used; the loop breaks after one pass. When no
        /// player window exists, the player toggle handler is run first so a window is there before
        /// ChangePlayerWindow.
        /// </summary>
        public void CheckLVNo(string Message)
        {
            System.Text.RegularExpressions.Regex Cut = new System.Text.RegularExpressions.Regex(@"(lv[0-9]+)", System.Text.RegularExpressions.RegexOptions.None);

            if (Cut.IsMatch(Message))
            {
                if (_Player == null)
                {
                    Player_CheckedChanged(this, EventArgs.Empty);
                }

                foreach (System.Text.RegularExpressions.Match m in Cut.Matches(Message))
                {
                    ChangePlayerWindow(m.Value);
                    break;
                }
            }
        }
        #endregion

        #region SMNo
        /// <summary>
        /// Only the first "sm" or "nm" video ID in the message is handled, since both branches
        /// return inside the loop. The ID goes to the quote window's GetImage when that window is
        /// open with MyListFolder at index 1; otherwise it is stored in MovieNo under the chat
        /// number.
        /// </summary>
        public void CheckSMNoAsync(int ChatNo, string Message)
        {
            System.Text.RegularExpressions.Regex SmMoveCut = new System.Text.RegularExpressions.Regex(@"((sm|nm)[0-9]+)", System.Text.RegularExpressions.RegexOptions.None);

            foreach (System.Text.RegularExpressions.Match m in SmMoveCut.Matches(Message))
            {
                if (_MovieQuote != null && _MovieQuote.MyListFolder.SelectedIndex == 1)
                {
                    _MovieQuote.GetImage(ChatNo, m.Value);
                    return;
                }

                MovieNo.Add(ChatNo, m.Value);
                return;
            }
        }
        #endregion

        #region StopBroadcast

        /// <summary>
        /// Each tool is checked on its own, and each needs both its radio setting and a non-empty
        /// path. Runs in the background, and exceptions are swallowed.
        /// </summary>
        public void StopBroadcast()
        {
            Task.Run(() =>
            {
                try
                {
                    if (Settings.Default.OBS_radioButton
                        && !string.IsNullOrEmpty(Settings.Default.OBSPath))
                    {
                        OBSStop();
                    }

                    if (Settings.Default.NAir_radioButton
                        && !string.IsNullOrEmpty(Settings.Default.NAirPath))
                    {
                        NAirStop();
                    }

                    if (Settings.Default.Xsplit_radioButton
                        && !string.IsNullOrEmpty(Settings.Default.XsplitPath))
                    {
                        XsplitStop();
                    }
                }
                catch
                {
                    // ignored
                }
            });
        }

        #endregion

        #region NAirStart

        /// <summary>
        /// Runs on the UI thread through Invoke. Because || short-circuits, HotkeyCheck is skipped
        /// once HotKeySetting is true. The first failed check opens the hotkey guide and sets the
        /// flag so the guide is not shown again, and in that case no start hotkey is sent.
        /// </summary>
        private void NAirStart()
        {
            Invoke(new Action(() =>
            {
                _NAir.StartNAir();
                // ホットキーのチェック
                if (Settings.Default.HotKeySetting || _NAir.HotkeyCheck())
                {
                    HotKey("NAir");
                }
                else
                {
                    OpenUserInfo(_URL.HotKey, "", "ホットキーを設定してください。");
                    Settings.Default.HotKeySetting = true;
                }
            }));
        }
        #endregion

        #region NAirStop
        private void NAirStop()
        {
            // Sends index 14, the same index OBSStop uses, rather than one of the scene indices 1
            // to 12 that SceneChange sends.
            HotKey("NAir", 14);
        }
        #endregion

        #region OBSStart

        /// <summary>
        /// OBSStartFlag keeps a second call from starting another launch loop while one is running,
        /// and the finally clears it even after an exception. The focus and flash step after the
        /// guard runs either way.
        /// </summary>
        private void OBSStart()
        {
            Task.Run(() =>
            {
                // OBSを閉じていた場合も考慮
                if (!OBSStartFlag)
                {
                    OBSStartFlag = true;
                    try
                    {
                    // One counter n is shared by all three retry paths, so failures in different
                    // steps count toward the same limit.
                    int n = 0;
                    // UseBroadcast.Checked is read again on each pass, so unchecking it ends the
                    // retries.
                    while (UseBroadcast.Checked)
                    {
                        // OBSが立ち上がった後に WebSocker のポートとパスワードが取得できるのでここに
                        if (Settings.Default.AutoGetKey)
                        {
                            var cs = _OBS.GetRTMPURL(Database.LoadSettings("LiveID"));
                            // Result blocks until the RTMP URL task finishes. With n starting at
                            // 0, an empty result is retried after 3 s at n 0 and 1 and gives up at
                            // n 2, which is three tries in total if nothing else raised n.
                            if (string.IsNullOrEmpty(cs.Result.ToString()))
                            {
                                if (n == 2)
                                {
                                    break;
                                }

                                n++;
                                // 次に進めなかったら3秒後に再実行
                                Thread.Sleep(3000);
                                continue;
                            }
                        }

                        // OBSのjson書き換え
                        if (!_OBS.MakeOBSjson())
                        {
                            // Without a hotkey setting the guide opens once and the loop ends at
                            // once. With the setting already made, building the JSON is retried
                            // under the shared counter.
                            if (!Settings.Default.HotKeySetting)
                            {
                                OpenUserInfo(_URL.HotKey, "", "ホットキーを設定してください。");
                                Settings.Default.HotKeySetting = true;
                                break;
                            }
                            else
                            {
                                if (n == 2)
                                {
                                    break;
                                }

                                n++;
                                // 次に進めなかったら3秒後に再実行
                                Thread.Sleep(3000);
                                continue;
                            }
                        }

                        // OBSの起動
                        _OBS.StartOBS(true);
                        // The short pause lets the launched process start before its start hotkey
                        // is sent, and the 3 s wait afterwards gives the key command time to act
                        // before the check.
                        Thread.Sleep(500);
                        HotKey("OBS");
                        // OBSキーコマンドファイルが動くまで待機
                        Thread.Sleep(3000);

                        // error limitationの検出
                        if (!_OBS.RtmpCaution())
                        {
                            // A false RtmpCaution ends the loop with no further attempt. A true
                            // result leads to PushCautionOK and another full launch.
                            break;
                        }

                        SpeedWait = 0;
                        _OBS.PushCautionOK(true, false);

                        // If nothing failed earlier, launches happen at n 0, 1, 2 and 3. At the
                        // fourth, OBS is closed and the loop stops instead of trying again.
                        if (n == 3)
                        {
                            _OBS.EndOBS();
                            break;
                        }

                        n++;
                        // 次に進めなかったら3秒後に再実行
                        Thread.Sleep(3000);
                    }
                    }
                    finally
                    {
                        OBSStartFlag = false;
                    }
                }

                // Unless OBS_NonActive is set, the form is activated and its window flashed using
                // fInfo, after the loop or after the guard skipped it.
                if (!Settings.Default.OBS_NonActive)
                {
                    Activate();
                    NativeMethods.FlashWindowEx(ref fInfo);
                }
            });
        }
        #endregion

        #region OBSStop

        private void OBSStop()
        {
            HotKey("OBS", 14);
        }
        #endregion

        #region Xsplit制御
        /// <summary>
        /// The same hotkey is sent with no scene index to start and to stop; the XsplitCheck loop
        /// condition decides the direction. Start presses at most 4 times with 5 s gaps and stops
        /// early once the check turns true.
        /// </summary>
        public void XsplitStart()
        {
            Task.Run(() =>
            {
                int n = 0;
                while (!_Xsplit.XsplitCheck())
                {
                    HotKey("Xsplit");

                    if (n == 3)
                    {
                        break;
                    }

                    n++;
                    Thread.Sleep(5000);
                }
            });
        }

        /// <summary>
        /// Presses while the check stays true, at most 5 times (n 0 to 4) with 2 s gaps.
        /// </summary>
        public void XsplitStop()
        {
            Task.Run(() =>
            {
                int n = 0;
                while (_Xsplit.XsplitCheck())
                {
                    HotKey("Xsplit");

                    if (n == 4)
                    {
                        break;
                    }

                    n++;
                    Thread.Sleep(2000);
                }
            });
        }
        #endregion

        #region ツール再起動
        /// <summary>
        /// Does nothing for Xsplit. For OBS it closes the tool, waits OBS_RestartNum seconds and
        /// starts it again. NAir uses a fixed 3 s wait and PushCautionOK both before and after the
        /// wait. The camera property tool is stopped first and restarted last so it is not running
        /// across the restart.
        /// </summary>
        public void RestartTool()
        {
            Task.Run(() =>
            {
                try
                {
                    // Xsplitの時は動作しないように
                    if (Settings.Default.Xsplit_radioButton)
                    {
                        return;
                    }

                    if (CameraPropertyMenu.Checked)
                    {
                        StopCameraProperty();
                    }

                    // パネル色変更
                    SpeedWait = 0;
                    // SpeedWait is reset and the speed label turned yellow before the restart
                    // begins.
                    SetNetworkSpeedLabel(Color.Yellow);

                    // else if means OBS wins when both the OBS and NAir settings are on.
                    if (Settings.Default.OBS_radioButton
                        && !string.IsNullOrEmpty(Settings.Default.OBSPath))
                    {
                        _OBS.PushCautionOK(true, false);

                        _OBS.EndOBS();
                        Thread.Sleep((int)Settings.Default.OBS_RestartNum * 1000);
                        // OBS is started again with the current live state.
                        _OBS.StartOBS(LiveParameter.StartLive);
                    }
                    else if (Settings.Default.NAir_radioButton
                         && !string.IsNullOrEmpty(Settings.Default.NAirPath))
                    {
                        _NAir.PushCautionOK();

                        _NAir.EndNAir();
                        Thread.Sleep(3000);
                        _NAir.PushCautionOK();
                        _NAir.StartNAir();
                    }

                    if (CameraPropertyMenu.Checked)
                    {
                        StartCameraProperty();
                    }

                }
                catch
                {
                    // ignored
                }
            });
        }
        #endregion

        #region フリーズ防止
        /// <summary>
        /// BackgroundWorker loop with no exit or cancellation check. Every second, while
        /// UseBroadcast is checked, the selected tool gets PushCautionOK; OBS also receives the
        /// live state and whether a launch loop is running.
        /// </summary>
        private void CautionTimer_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (UseBroadcast.Checked)
                    {
                        if (Settings.Default.OBS_radioButton
                            && !string.IsNullOrEmpty(Settings.Default.OBSPath))
                        {
                            _OBS.PushCautionOK(LiveParameter.StartLive, OBSStartFlag);
                        }

                        if (Settings.Default.NAir_radioButton
                            && !string.IsNullOrEmpty(Settings.Default.NAirPath))
                        {
                            _NAir.PushCautionOK();
                        }
                    }
                }
                catch
                {
                    // ignored
                }

                Thread.Sleep(1000);
            }
        }
        #endregion

        #region シーンチェンジ
        /// <summary>
        /// The NAir, OBS and Xsplit blocks are independent, and each needs its scene-change flag,
        /// its radio setting and a path. Within a block scenes are tried from 1 to 12 and the first
        /// matching prefix wins. Example: Scene1 "!a" and Scene2 "!ab" send "!ab..." to scene 1.
        /// </summary>
        public void SceneChange(string ChatMessage)
        {
            // 別スレッドから呼び出し不可のビジー状態エラーのため Invoke で処理する
            Invoke(new Action(() =>
            {
                //Xsplit
                if (Settings.Default.XsplitSceneChange
                    && Settings.Default.Xsplit_radioButton
                    && !string.IsNullOrEmpty(Settings.Default.XsplitPath))
                {
                    int PushKey = 0;

                    // Every string starts with "", so the emptiness test stops a blank scene
                    // setting from matching every message.
                    if (ChatMessage.StartsWith(Settings.Default.XsplitScene1) && !string.IsNullOrEmpty(Settings.Default.XsplitScene1)) { PushKey = 1; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene2) && !string.IsNullOrEmpty(Settings.Default.XsplitScene2)) { PushKey = 2; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene3) && !string.IsNullOrEmpty(Settings.Default.XsplitScene3)) { PushKey = 3; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene4) && !string.IsNullOrEmpty(Settings.Default.XsplitScene4)) { PushKey = 4; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene5) && !string.IsNullOrEmpty(Settings.Default.XsplitScene5)) { PushKey = 5; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene6) && !string.IsNullOrEmpty(Settings.Default.XsplitScene6)) { PushKey = 6; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene7) && !string.IsNullOrEmpty(Settings.Default.XsplitScene7)) { PushKey = 7; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene8) && !string.IsNullOrEmpty(Settings.Default.XsplitScene8)) { PushKey = 8; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene9) && !string.IsNullOrEmpty(Settings.Default.XsplitScene9)) { PushKey = 9; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene10) && !string.IsNullOrEmpty(Settings.Default.XsplitScene10)) { PushKey = 10; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene11) && !string.IsNullOrEmpty(Settings.Default.XsplitScene11)) { PushKey = 11; }
                    else if (ChatMessage.StartsWith(Settings.Default.XsplitScene12) && !string.IsNullOrEmpty(Settings.Default.XsplitScene12)) { PushKey = 12; }

                    if (PushKey != 0)
                    {
                        HotKey("Xsplit", PushKey);
                        if (Settings.Default.XsplitBack)
                        {
                            // OldPushKey records the pressed scene for the timer. Stopping before
                            // setting Interval restarts the countdown, so the latest change sets
                            // the return time. Example: XsplitSceneBackTimer 30 gives 30000 ms.
                            OldPushKey = PushKey;
                            SceneTimer.Stop();
                            SceneTimer.Interval = (int)Settings.Default.XsplitSceneBackTimer * 1000;
                            SceneTimer.Start();
                        }
                    }
                }

                //OBS
                if (Settings.Default.OBSSceneChange
                    && Settings.Default.OBS_radioButton
                    && !string.IsNullOrEmpty(Settings.Default.OBSPath))
                {
                    int PushKey = 0;


                    if (ChatMessage.StartsWith(Settings.Default.OBSScene1) && !string.IsNullOrEmpty(Settings.Default.OBSScene1)) { PushKey = 1; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene2) && !string.IsNullOrEmpty(Settings.Default.OBSScene2)) { PushKey = 2; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene3) && !string.IsNullOrEmpty(Settings.Default.OBSScene3)) { PushKey = 3; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene4) && !string.IsNullOrEmpty(Settings.Default.OBSScene4)) { PushKey = 4; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene5) && !string.IsNullOrEmpty(Settings.Default.OBSScene5)) { PushKey = 5; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene6) && !string.IsNullOrEmpty(Settings.Default.OBSScene6)) { PushKey = 6; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene7) && !string.IsNullOrEmpty(Settings.Default.OBSScene7)) { PushKey = 7; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene8) && !string.IsNullOrEmpty(Settings.Default.OBSScene8)) { PushKey = 8; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene9) && !string.IsNullOrEmpty(Settings.Default.OBSScene9)) { PushKey = 9; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene10) && !string.IsNullOrEmpty(Settings.Default.OBSScene10)) { PushKey = 10; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene11) && !string.IsNullOrEmpty(Settings.Default.OBSScene11)) { PushKey = 11; }
                    else if (ChatMessage.StartsWith(Settings.Default.OBSScene12) && !string.IsNullOrEmpty(Settings.Default.OBSScene12)) { PushKey = 12; }

                    if (PushKey != 0)
                    {
                        HotKey("OBS", PushKey);
                        if (Settings.Default.OBSBack)
                        {
                            // The tool blocks share SceneTimer and OldPushKey, so a later change
                            // from any tool replaces the earlier countdown.
                            OldPushKey = PushKey;
                            SceneTimer.Stop();
                            SceneTimer.Interval = (int)Settings.Default.OBSSceneBackTimer * 1000;
                            SceneTimer.Start();
                        }
                    }
                }

                //NAir
                if (Settings.Default.NAirSceneChange
                    && Settings.Default.NAir_radioButton
                    && !string.IsNullOrEmpty(Settings.Default.NAirPath))
                {
                    int PushKey = 0;

                    if (ChatMessage.StartsWith(Settings.Default.NAirScene1) && !string.IsNullOrEmpty(Settings.Default.NAirScene1)) { PushKey = 1; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene2) && !string.IsNullOrEmpty(Settings.Default.NAirScene2)) { PushKey = 2; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene3) && !string.IsNullOrEmpty(Settings.Default.NAirScene3)) { PushKey = 3; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene4) && !string.IsNullOrEmpty(Settings.Default.NAirScene4)) { PushKey = 4; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene5) && !string.IsNullOrEmpty(Settings.Default.NAirScene5)) { PushKey = 5; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene6) && !string.IsNullOrEmpty(Settings.Default.NAirScene6)) { PushKey = 6; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene7) && !string.IsNullOrEmpty(Settings.Default.NAirScene7)) { PushKey = 7; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene8) && !string.IsNullOrEmpty(Settings.Default.NAirScene8)) { PushKey = 8; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene9) && !string.IsNullOrEmpty(Settings.Default.NAirScene9)) { PushKey = 9; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene10) && !string.IsNullOrEmpty(Settings.Default.NAirScene10)) { PushKey = 10; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene11) && !string.IsNullOrEmpty(Settings.Default.NAirScene11)) { PushKey = 11; }
                    else if (ChatMessage.StartsWith(Settings.Default.NAirScene12) && !string.IsNullOrEmpty(Settings.Default.NAirScene12)) { PushKey = 12; }

                    if (PushKey != 0)
                    {
                        HotKey("NAir", PushKey);
                        if (Settings.Default.NAirBack)
                        {
                            OldPushKey = PushKey;
                            SceneTimer.Stop();
                            SceneTimer.Interval = (int)Settings.Default.NAirSceneBackTimer * 1000;
                            SceneTimer.Start();
                        }
                    }
                }
            }));
        }
        #endregion

        #region タイマー解除処理
        /// <summary>
        /// Stopping first makes the timer fire once per scene change. For each enabled tool it
        /// presses the back scene and posts that tool's back message only when the scene last
        /// pressed differs from the back scene.
        /// </summary>
        private void SceneTimer_Tick(object sender, EventArgs e)
        {
            SceneTimer.Stop();

            //Xsplit
            if (Settings.Default.XsplitSceneChange
                 && Settings.Default.Xsplit_radioButton
                 && !string.IsNullOrEmpty(Settings.Default.XsplitPath))
            {
                // The loop always ends at key == max, so BackKey becomes BackNum + 1: a BackNum of
                // 0 gives scene 1 and 2 gives scene 3. If max is below 1 the loop does not run and
                // BackKey keeps its previous value.
                int max = Settings.Default.XsplitBackNum + 1;
                for (int key = 1; key <= max; key++)
                {
                    if (max == key)
                    {
                        BackKey = key;
                        break;
                    }
                }

                HotKey("Xsplit", BackKey);
                // No message is posted when the scene pressed was already the back scene, since
                // nothing visible changed.
                if (OldPushKey != BackKey
                    && Settings.Default.XsplitBackSend)
                {
                    PostMessage(Settings.Default.XsplitBackRe);
                }
            }

            //OBS
            if (Settings.Default.OBSSceneChange
                && Settings.Default.OBS_radioButton
                && !string.IsNullOrEmpty(Settings.Default.OBSPath))
            {
                int max = Settings.Default.OBSBackNum + 1;
                for (int key = 1; key <= max; key++)
                {
                    if (max == key)
                    {
                        BackKey = key;
                        break;
                    }
                }

                HotKey("OBS", BackKey);
                if (OldPushKey != BackKey
                    && Settings.Default.OBSBackSend)
                {
                    PostMessage(Settings.Default.OBSBackRe);
                }
            }

            //NAir
            if (Settings.Default.NAirSceneChange
                && Settings.Default.NAir_radioButton
                && !string.IsNullOrEmpty(Settings.Default.NAirPath))
            {
                int max = Settings.Default.NAirBackNum + 1;
                for (int key = 1; key <= max; key++)
                {
                    if (max == key)
                    {
                        BackKey = key;
                        break;
                    }
                }

                HotKey("NAir", BackKey);
                if (OldPushKey != BackKey
                    && Settings.Default.NAirBackSend)
                {
                    PostMessage(Settings.Default.NAirBackRe);
                }
            }

            // Records the back scene that was last used. When more than one tool is enabled, the
            // last enabled tool's value is the one kept.
            OldSceneRe = BackKey;
        }
        #endregion
    }
}
