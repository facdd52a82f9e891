/*
 * Reads a remote update manifest, downloads and runs a newer installer, zips backups of the user
 * data files, and loads saved settings and databases into the main form's controls. UpdateMe
 * drives the update path: it first checks for a WebView2 runtime, then pulls values out of the
 * manifest with regexes and may stop via Killme. It either runs the installer at once or downloads
 * it in the background, leaving Properties.Settings.Default.Update true so a later call runs the
 * downloaded file. Backup and DeleteBackupFolder share the BackupTemp staging folder, which is
 * emptied before and after each zip. OpenPanel ends by setting LiveParameter.OpacityStart, which
 * lets the fade-in loop in OpacityTimer_DoWork begin.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Diagnostics;
using System.Media;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Net.NetworkInformation; //ネットワークの接続情報
using System.Xml;
using System.Data;
using System.Device.Location;
using System.Security.Cryptography;
using Microsoft.Win32;
using Newtonsoft.Json;
using WebSocket4Net;
using OpenAI_API;
using JsonObject = System.Collections.Generic.Dictionary<string, object>;
using JsonObjectList = System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>;
using JsonObjectArray = System.Collections.Generic.Dictionary<string, object[]>;
using CoordinateSharp;
using Microsoft.WindowsAPICodePack.Shell;
using FlacLibSharp;
using Broadcast.Class;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Win32.SafeHandles;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic;
using System.Configuration;
using WindowsInput.Native;
using System.Web;

namespace Broadcast
{
    /// <summary>
    /// Broadcast本体：GUI関連
    /// </summary>

    public partial class Broadcast : Form
    {
        /// <summary>
        /// Copies each data file that exists into the BackupTemp staging folder under a fixed name,
        /// zips the folder into the Backup folder as a timestamped archive, then removes the
        /// staging folder; every failure is swallowed.
        /// </summary>
        public void Backup()
        {
            try
            {
                // Clears anything left by an earlier run that threw before its final cleanup, so
                // the zip holds only this run's files.
                DeleteBackupFolder();

                // Names below are joined onto BackupTemp directly, so that setting must end with a
                // path separator.
                Directory.CreateDirectory(Properties.Settings.Default.BackupTemp);

                if (File.Exists(Properties.Settings.Default.MoviePlayPath)) File.Copy(Properties.Settings.Default.MoviePlayPath, Properties.Settings.Default.BackupTemp + "Player.db", true);
                if (File.Exists(Properties.Settings.Default.UserDatabasePath)) File.Copy(Properties.Settings.Default.UserDatabasePath, Properties.Settings.Default.BackupTemp + "UserData.db", true);
                if (File.Exists(MemoPath)) File.Copy(MemoPath, Properties.Settings.Default.BackupTemp + "Memo.db", true);
                // The emptiness test reads the DestinationPath setting, while the existence test
                // and the copy use the DestinationPath member.
                if (!string.IsNullOrEmpty(Properties.Settings.Default.DestinationPath) &&
                    File.Exists(DestinationPath)) File.Copy(DestinationPath, Properties.Settings.Default.BackupTemp + "Destination.db", true);
                if (File.Exists(Properties.Settings.Default.UserIdPath)) File.Copy(Properties.Settings.Default.UserIdPath, Properties.Settings.Default.BackupTemp + "userid.db", true);

                // Unlike the copies above, this one has no existence check; if user.config is
                // missing the copy throws, the catch ends the method, and no zip is written.
                File.Copy(UserConfigPath,
                          Properties.Settings.Default.BackupTemp + "user.config",
                          true
                         );

                // The archive is named to the second, for example 20240101093000.zip;
                // CreateFromDirectory throws if that file already exists or the Backup folder is
                // missing, and the catch then leaves the staging folder for the next call's first
                // cleanup.
                ZipFile.CreateFromDirectory(Properties.Settings.Default.BackupTemp, Properties.Settings.Default.Backup + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".zip");

                DeleteBackupFolder();
            }
            catch { }
        }
        /// <summary>
        /// The user.config that the settings are read from and saved to. Mono's settings provider keeps it
        /// in another folder than OpenExeConfiguration names, and tells it only through its own member.
        /// </summary>
        public static string UserConfigPath => (string)typeof(LocalFileSettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider")?
            .GetProperty("UserLocalFullPath", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null)
            ?? ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath;
        public void DeleteBackupFolder()
        {
            if (Directory.Exists(Properties.Settings.Default.BackupTemp)) Directory.Delete(Properties.Settings.Default.BackupTemp, true);
        }
        /// <summary>
        /// Compares two dotted version strings numerically, part by part; a string that does not
        /// parse counts as 0.0, so an empty manifest value always sorts below a real version.
        /// Example: "1.10" against "1.9" gives a positive result, because 10 &gt; 9.
        /// </summary>
        private static int CompareVersion(string a, string b)
        {
            if (!System.Version.TryParse(a, out System.Version va)) va = new System.Version();
            if (!System.Version.TryParse(b, out System.Version vb)) vb = new System.Version();
            return va.CompareTo(vb);
        }
        /// <summary>
        /// Builds a string of the given length, picking each character independently from
        /// passwordChars by an index from RandomManager.Next; a length of 0 gives an empty string,
        /// and a negative length makes the StringBuilder constructor throw.
        /// </summary>
        public string GeneratePassword(int length)
        {
            StringBuilder sb = new StringBuilder(length);

            for (int i = 0; i < length; i++)
            {
                int pos = RandomManager.Next(passwordChars.Length);

                char c = passwordChars[pos];

                sb.Append(c);
            }

            return sb.ToString();
        }
        /// <summary>
        /// Runs in two guarded stages: first it checks for a WebView2 runtime and installs one if
        /// none is found, then, unless NoUpdate is set, it reads the update manifest and acts on
        /// it. Each stage swallows its own exceptions, so a failure in one stage does not stop the
        /// next from running.
        /// </summary>
        public void UpdateMe()
        {
            try
            {
                string setupFilename = "MicrosoftEdgeWebview2Setup.exe";
                // GetTempPath already ends with a separator, so the installer lands directly in
                // the temp folder; Windows accepts the doubled separator.
                string tempDir = System.IO.Path.GetTempPath() + "/" + setupFilename;

                // Removes any earlier copy so the download below starts from a fresh file.
                if (System.IO.File.Exists(tempDir))
                {
                    System.IO.File.Delete(tempDir);
                }

                string version = "";

                try
                {
                    // Registry.GetValue returns null when the key is absent and "" when only the
                    // value is absent; the IsNullOrEmpty test below treats both as not installed.
                    version = (string)Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}", "pv", "");
                }
                catch { }

                if (String.IsNullOrEmpty(version))
                {
                    MessageBox.Show(" Evergreen WebView2 ランタイムのインストールが必要です。\n ダウンロードを開始します。\n\n インストーラーが起動するまで、しばらくお待ちください。", "コンポーネントのインストール", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                    Microsoft.VisualBasic.Devices.Network net = new Microsoft.VisualBasic.Devices.Network();
                    // Visual Basic's Network.DownloadFile here shows its progress dialog, waits up
                    // to 15000 ms to connect and overwrites an existing file.
                    net.DownloadFile(_URL.Server + "Download/" + setupFilename, tempDir, "", "", true, 15000, true, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);

                    System.Diagnostics.Process.Start(tempDir);
                    Application.DoEvents();

                    // Once the setup program has been started, nothing after this point runs; the
                    // update check only takes place on a later call.
                    Killme();
                    return;
                }
            }
            catch { }

            try
            {
                string Vss = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

                if (!Properties.Settings.Default.NoUpdate)
                {
                    using (NetworkAccess nw = new NetworkAccess())
                    {
                        string A = nw.GetUpdate(_URL.Server + "Update.xml");

                        // A reply without this marker sets LiveParameter.Update to 0 and skips
                        // everything below. Each tag below is read with a lazy "(.*?)" and no
                        // Singleline option, so a tag's content must stay on one line; a missing
                        // tag yields "".
                        if (A.Contains("<Infomation>"))
                        {
                            ScreenMessage = System.Text.RegularExpressions.Regex.Match(A, "<ScreenMessage>(.*?)</ScreenMessage>").Groups[1].Value + Environment.NewLine + System.Text.RegularExpressions.Regex.Match(A, "<ScreenComment>(.*?)</ScreenComment>").Groups[1].Value;

                            // Numeric settings are changed only when their tags parse, so a
                            // missing or malformed value keeps the stored setting.
                            if (int.TryParse(Regex.Match(A, @"<CensusYear>(.*?)</CensusYear>").Groups[1].Value, out int CensusYear))
                            {
                                Properties.Settings.Default.CensusYear = CensusYear;
                            }

                            // Both coordinates must parse before the size is replaced, so one bad
                            // value keeps the old size whole.
                            if (int.TryParse(Regex.Match(A, @"<LiveConsoleSizeX>(.*?)</LiveConsoleSizeX>").Groups[1].Value, out int LiveConsoleSizeX) && int.TryParse(Regex.Match(A, @"<LiveConsoleSizeY>(.*?)</LiveConsoleSizeY>").Groups[1].Value, out int LiveConsoleSizeY))
                            {
                                Properties.Settings.Default.LiveConsoleSize = new Size(LiveConsoleSizeX, LiveConsoleSizeY);
                            }

                            if (int.TryParse(Regex.Match(A, @"<LiveConsoleScrollX>(.*?)</LiveConsoleScrollX>").Groups[1].Value, out int LiveConsoleScrollX) && int.TryParse(Regex.Match(A, @"<LiveConsoleScrollY>(.*?)</LiveConsoleScrollY>").Groups[1].Value, out int LiveConsoleScrollY))
                            {
                                Properties.Settings.Default.LiveConsoleScroll = new Point(LiveConsoleScrollX, LiveConsoleScrollY);
                            }

                            // The string settings in this group are overwritten every time, so a
                            // missing tag clears them to "".
                            Properties.Settings.Default.OpenBrowser = Regex.Match(A, @"<OpenBrowser>(.*?)</OpenBrowser>").Groups[1].Value;

                            Properties.Settings.Default.CommandReplaceTag = Regex.Match(A, @"<CommandReplace>(.*?)</CommandReplace>").Groups[1].Value;

                            // Matches the first <ID> element anywhere in the reply.
                            Properties.Settings.Default.AdBlock_ID = Regex.Match(A, @"<ID>(.*?)</ID>").Groups[1].Value;

                            if (!string.IsNullOrEmpty(Properties.Settings.Default.AppID))
                            {
                                Regex StopAppList = new Regex(@"<Stop>(.*?)</Stop>");

                                // Walks every <Stop> entry and stops at the first one equal to
                                // this installation's AppID.
                                for (Match StopAppLists = StopAppList.Match(A); StopAppLists.Success; StopAppLists = StopAppLists.NextMatch())
                                {
                                    if (StopAppLists.Groups[1].Value == Properties.Settings.Default.AppID)
                                    {
                                        // The two substrings need an AppID of at least 64
                                        // characters; a shorter one throws, and the outer catch
                                        // then ends UpdateMe without the checks that follow.
                                        MessageBox.Show("　解除するには下記のシリアル番号を控えてご連絡下さい。" + "\n\n" + "　　" + Properties.Settings.Default.AppID.Substring(0, 32) + "\n" + "　　" + Properties.Settings.Default.AppID.Substring(32, 32) + "\n" + "\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000\u3000Fenrara", " - 警　告 -　このPCでの起動を停止しました。", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                                        Killme();
                                        return;
                                    }
                                }
                            }

                            // The stored StopApp flag is consulted only when the manifest is
                            // fetched, and once set it is saved, so later runs stop here even if
                            // the server drops the tag.
                            if (Regex.Match(A, @"<StopApp>(.*?)</StopApp>").Groups[1].Value == "StopApp" ||
                                Properties.Settings.Default.StopApp)
                            {
                                Properties.Settings.Default.StopApp = true;

                                MessageBox.Show("　長い間のご愛顧、誠にありがとうございました。", "ご利用できません", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                                Properties.Settings.Default.Save();
                                Killme();
                                return;
                            }

                            string LimitData = Regex.Match(A, @"<StopVersion>(.*?)</StopVersion>").Groups[1].Value;
                            int.TryParse(Vss.Replace(".", ""), out int Vss_Data);
                            int.TryParse(LimitData.Replace(".", ""), out int LimitData_Data);

                            if (Vss_Data < LimitData_Data)
                            {
                                MessageBox.Show("　手動でアップデートを行ってください。", "このバージョンはご利用できません", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                                Killme();
                                return;
                            }

                            string Versions = Regex.Match(A, @"<Version>(.*?)</Version>").Groups[1].Value;
                            string Title = Regex.Match(A, @"<Title>(.*?)</Title>").Groups[1].Value;
                            string Infomation1 = Regex.Match(A, @"<Info1>(.*?)</Info1>").Groups[1].Value;
                            string Infomation2 = Regex.Match(A, @"<Info2>(.*?)</Info2>").Groups[1].Value;
                            string Infomation3 = Regex.Match(A, @"<Info3>(.*?)</Info3>").Groups[1].Value;

                            string EVersions = Regex.Match(A, @"<EmergencyVersion>(.*?)</EmergencyVersion>").Groups[1].Value;
                            string ETitle = Regex.Match(A, @"<EmergencyTitle>(.*?)</EmergencyTitle>").Groups[1].Value;
                            string EInfomation1 = Regex.Match(A, @"<EmergencyInfo1>(.*?)</EmergencyInfo1>").Groups[1].Value;
                            string EInfomation2 = Regex.Match(A, @"<EmergencyInfo2>(.*?)</EmergencyInfo2>").Groups[1].Value;
                            string EInfomation3 = Regex.Match(A, @"<EmergencyInfo3>(.*?)</EmergencyInfo3>").Groups[1].Value;

                            // V_Data is used only in the leftover-download check further down.
                            int.TryParse(Versions.Replace(".", ""), out int V_Data);

                            // LiveParameter.Update becomes 1 when the manifest names a higher
                            // version and 2 when it does not; 0 was set above for a reply without
                            // the marker.
                            if (CompareVersion(Vss, Versions) < 0) LiveParameter.Update = 1;
                            else LiveParameter.Update = 2;

                            // An empty EmergencyVersion parses to 0.0 in CompareVersion, so a
                            // manifest without one never takes this branch.
                            if (CompareVersion(Vss, EVersions) < 0)
                            {
                                SplashClose();

                                // The hidden topmost form is used as the owner so the message box
                                // appears above other windows while the splash screen is gone.
                                using (Form H = new Form())
                                {
                                    H.TopMost = true;
                                    H.Activate();
                                    H.Focus();

                                    DialogResult result = MessageBox.Show(H, EInfomation1 + "\n" + EInfomation2 + "\n\n" + EInfomation3 + EVersions, ETitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                                    // With only an OK button, every way of closing the box lands
                                    // here, so the emergency update always proceeds.
                                    if (result == DialogResult.OK || result == DialogResult.Cancel)
                                    {
                                        if (Properties.Settings.Default.AutoBackup) Backup();

                                        DeleteBackupFolder();
                                        // Downloads and runs the installer synchronously, then
                                        // calls Killme; a download failure throws into the outer
                                        // catch.
                                        DownloadUpdateFile(false);
                                    }
                                }
                            }
                            else
                            {
                                try
                                {
                                    // When no finished download is flagged and the dot-stripped
                                    // versions differ by more than 1, a partial installer from an
                                    // older target is deleted so Download starts over. Example:
                                    // 2510 - 2500 = 10, so the file is removed; a difference of 1
                                    // keeps it for resuming.
                                    if (!Properties.Settings.Default.Update && File.Exists(TempDir) && (V_Data - Vss_Data) > 1) File.Delete(TempDir);
                                }
                                catch { }

                                if (CompareVersion(Vss, Versions) < 0)
                                {
                                    if (!Properties.Settings.Default.Update)
                                    {
                                        // The download starts after a 30 s delay on a pool thread.
                                        // The flag becomes true only if Download finished, and it
                                        // is not saved here.
                                        Task.Run(() =>
                                        {
                                            System.Threading.Thread.Sleep(30000);

                                            Properties.Settings.Default.Update = Download(_URL.Server + "Broadcast2.msi", TempDir);
                                        });
                                    }
                                    else
                                    {
                                        // A download finished in an earlier run: both flags are
                                        // cleared and saved before the installer starts, so a
                                        // failed install does not loop on the same file.
                                        if (Properties.Settings.Default.AutoBackup) Backup();

                                        DeleteBackupFolder();

                                        Properties.Settings.Default.Update = false;
                                        Properties.Settings.Default.UpdateInfomationCheck = false;
                                        Properties.Settings.Default.Save();
                                        System.Diagnostics.Process.Start(TempDir);

                                        Killme();
                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        // Already current, so any pending flag and leftover
                                        // installer are dropped.
                                        Properties.Settings.Default.Update = false;
                                        if (File.Exists(TempDir)) File.Delete(TempDir);
                                    }
                                    catch { }
                                }
                            }
                        }
                        else LiveParameter.Update = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Fetches url into fileName and resumes a partial file: it asks for the bytes past the
        /// current length and appends them, or rewrites the file from the start when the server
        /// ignores the range. Returns true once the response stream has been read to the end, and
        /// false on any exception, including a WebException from an error status such as 416.
        /// </summary>
        private bool Download(string url, string fileName)//Webからファイルをダウンロードする
        {
            //HTTPレスポンスを受け取る
            try
            {
                //HttpWebRequestの作成
                HttpWebRequest webReq = (HttpWebRequest)WebRequest.Create(url);

                //ダウンロード済みのファイルのサイズを知り、
                //HttpWebRequestのRangeプロパティにその値を設定する
                long bytePos;
                // The existing file length is the resume point; a missing file means a full
                // download.
                if (File.Exists(fileName))
                    bytePos = new System.IO.FileInfo(fileName).Length;
                else
                    bytePos = 0;
                if (0 < bytePos)
                {
                    // Requests "bytes=N-", where N is the number of bytes already on disk.
                    webReq.AddRange((int)bytePos);
                }

                //KeepAliveをfalseにする
                webReq.KeepAlive = false;
                //キャッシュを制御するためCache-Controlヘッダの値を変更する
                webReq.Headers.Add("Pragma", "no-cache");
                webReq.Headers.Add("Cache-Control", "no-cache");

                //HttpWebResponseを取得
                HttpWebResponse webRes = null;
                try
                {
                    webRes = (HttpWebResponse)webReq.GetResponse();
                }
                catch (WebException)
                {
                    // An HTTP error status, not only a connection failure, raises WebException
                    // from GetResponse and ends up here.
                    return false;
                }

                //Webサーバからの応答ストリームを取得
                Stream strm = webRes.GetResponseStream();

                //ファイルに追加入力するためのFileStreamオブジェクトを作成する
                FileStream fs = new FileStream(
                    fileName, FileMode.OpenOrCreate, FileAccess.Write);

                //ファイルに書き込む位置を取得し、FileStreamに設定する
                long startPos = 0;
                //206(Partial Content)ならContent-Rangeヘッダを見て位置を決める
                if (webRes.StatusCode == HttpStatusCode.PartialContent)
                {
                    //"Content-Range"ヘッダの例：「14680064-20668415/20668416」
                    Match m = Regex.Match(webRes.GetResponseHeader("Content-Range"),
                        @"bytes\s+(?:(?<first>\d*)-(?<last>\d*)|\*)/(?:(?<len>\d+)|\*)");
                    // A Content-Range such as "bytes 14680064-20668415/20668416" gives 14680064,
                    // so writing resumes right after the bytes already kept; a 200 reply leaves
                    // startPos at 0.
                    if (m.Groups["first"].Value == "")
                        startPos = 0;
                    else
                        startPos = int.Parse(m.Groups["first"].Value);
                }
                // Cuts the file at the resume point so nothing past it survives; for a full 200
                // reply this empties the file before the whole body is written.
                fs.SetLength(startPos);

                //ストリームから読み込む位置を、書き込みを開始する位置に合わせる
                fs.Position = startPos;

                //応答ストリームからデータを読み込み、ファイルに書き込む
                //バッファに使用するbyte配列
                byte[] buffer = new byte[1024];
                //Webサーバから受信したバイト数
                int readSize = 0;
                // Copies in 1024-byte chunks until Read returns 0, which marks the end of the
                // response body.
                for (; ; )
                {
                    readSize = strm.Read(buffer, 0, buffer.Length);

                    //0バイト読み込んだ時は終了
                    if (readSize == 0)
                        break;

                    //ファイルに書き込む
                    fs.Write(buffer, 0, readSize);
                }

                //閉じる
                fs.Close();
                strm.Close();

                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Downloads the installer synchronously with a progress dialog, starts it, clears
        /// UpdateInfomationCheck and then calls Killme. The ShutdownTask branch does not call Save
        /// here, while the other branch saves the settings. No exceptions are caught here, so a
        /// failed download reaches the caller before Killme is called.
        /// </summary>
        public void DownloadUpdateFile(bool ShutdownFlag)
        {
            network.DownloadFile(_URL.Server + "Broadcast2.msi", TempDir, "", "", true, 15000, true, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);

            System.Diagnostics.Process.Start(TempDir);

            Properties.Settings.Default.UpdateInfomationCheck = false;

            if (ShutdownFlag)
            {
                ShutdownTask();
            }
            else
            {
                Properties.Settings.Default.Save();
            }

            // Lets pending window messages run before Killme is called.
            Application.DoEvents();
            Killme();
        }

        /// <summary>
        /// Runs on a pool thread. When both Gotouchi flags are set it waits 5 s and refreshes the
        /// sound list, but only while _Setting is null. SEWaitFlag is cleared afterwards, so in
        /// that case the clearing also waits the 5 s.
        /// </summary>
        public void UpdateSE()
        {
            Task.Run(() =>
            {
                if (Properties.Settings.Default.GotouchiSECheck && Properties.Settings.Default.GotouchiSEChange)
                {
                    System.Threading.Thread.Sleep(5000);
                    if (_Setting == null) _GotouchiSE.Update(Properties.Settings.Default.GotouchiPath);
                }
                if (Properties.Settings.Default.GotouchiSEonTalk) SEWaitFlag = false;
            });
        }

        /// <summary>
        /// Loads the saved log into the history map, the ID list and related fields, then copies
        /// the history rows into HistoryCommentList. Any exception ends the method silently; an
        /// empty LVnum, for instance, throws at Items[0] before the history is copied.
        /// </summary>
        private void LoadLog()//ログファイルで指定されたファイルのデータを表示する
        {
            try
            {
                Database.LoadLog(ref HistoryComment, ref First, ref PreviousNumbers, ref LVnum);

                FavoriteLoad();

                // The newest live ID is stored as OldLiveID only when that entry is non-empty.
                if (LVnum.Items[0].ToString().Length > 0) Database.SaveSettings("OldLiveID", LVnum.Items[0].ToString());

                // Layout updates on the grid are suspended only while it shows the visitor list
                // caption; the matching End call below uses the same test.
                if (Info_Label.Text == "来場者一覧") BeginControlUpdate(dataGridView2);

                if (HistoryComment.Count > 0)
                {
                    foreach (KeyValuePair<int, string[]> Comment in HistoryComment)
                    {
                        HistoryCommentList.Add(Comment.Value);
                    }
                }

                if (Info_Label.Text == "来場者一覧") EndControlUpdate(dataGridView2);

                dataGridView2.Refresh();
            }
            catch { }
        }

        /// <summary>
        /// Applies saved settings to the window and panels in a fixed order, then makes sure the
        /// privilege-user table holds its built-in entry.
        /// </summary>
        public void SettingLoad()
        {
            OpenMainPanel();
            NetworkSpeed();
            OpenPanel();
            // The idle handler only polls the number pad (WPF's Keyboard), so it is attached only
            // while number-pad operation is on; Mono, which lacks WPF, then fails only there.
            if (Properties.Settings.Default.TenKey)
            {
                Application.Idle += new EventHandler(Application_Idle);
            }
            Html5CommentGeneratorSetting();
            UpdateSE();

            try
            {
                PrivilegeUser.Clear();
                Database.LoadPrivilegeUser(ref PrivilegeUser);

                // The built-in entry is added and written back only when its key is missing, so
                // repeated calls do not rewrite the table.
                if (!PrivilegeUser.ContainsKey("1234567"))
                {
                    PrivilegeUser.Add("1234567", "Fenrara");
                    Database.SavePrivilegeUser(PrivilegeUser);
                }
            }
            catch { }
        }

        /// <summary>
        /// BackgroundWorker body that fades the form in. A pool task forces
        /// LiveParameter.OpacityStart true after 60 one-second sleeps, while OpenPanel may set it
        /// sooner. Once the flag is true, the loop adds 0.1 opacity on the UI thread and then
        /// sleeps LiveParameter.Opacity milliseconds.
        /// </summary>
        private void OpacityTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            Task.Run(() =>
            {
                int A = 0;
                while (true)
                {
                    if (A == 60) break;
                    A++;
                    Thread.Sleep(1 * 1000);
                }
                LiveParameter.OpacityStart = true;
            });
            // Form.Opacity clamps values above 1.0 to 1.0, so the last step ends exactly at 1.0
            // even though ten additions of 0.1 fall just short of it.
            while (this.Opacity != 1.0)
            {
                if (LiveParameter.OpacityStart)
                {
                    this.Invoke(new Action(() => this.Opacity += 0.1));
                    Thread.Sleep(LiveParameter.Opacity);
                }
            }
        }
        /// <summary>
        /// When the HTML5 comment generator option is on, reads its save folder and save interval
        /// from setting.xml under the roaming AppData "hcg" folder. It then replaces comment.xml in
        /// that folder with an empty &lt;log&gt; document.
        /// </summary>
        private void Html5CommentGeneratorSetting()
        {
            if (Properties.Settings.Default.Html5CommentGenerator)
            {
                try
                {
                    string file = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\hcg\\setting.xml";

                    if (File.Exists(file))
                    {
                        using (XmlTextReader reader = new XmlTextReader(file))
                        {
                            // With no resolver, external DTDs and entities named in setting.xml
                            // are not fetched.
                            reader.XmlResolver = null;

                            try
                            {
                                while (reader.Read())
                                {
                                    if (reader.NodeType == XmlNodeType.Element)
                                    {
                                        switch (reader.LocalName)
                                        {
                                            case "HcgPath": //コメント保存場所
                                                HcgPath = reader.ReadString() + "\\";
                                                break;
                                            case "TimeValue": //コメント保存時間
                                                // A TimeValue that is not an integer throws into the
                                                // inner catch, which stops the read; values read
                                                // before it are kept.
                                                HcgMin = int.Parse(reader.ReadString());
                                                break;
                                        }
                                    }
                                }
                            }
                            catch { }
                        }
                    }

                    // HcgPath keeps its earlier value when setting.xml is absent, so the reset can
                    // still run on a folder set in a previous call.
                    if (!string.IsNullOrEmpty(HcgPath))
                    {
                        if (File.Exists(HcgPath + "comment.xml")) File.Delete(HcgPath + "comment.xml");
                        XmlDocument doc = new XmlDocument();
                        XmlElement node = doc.CreateElement("log");
                        doc.AppendChild(node);
                        doc.Save(HcgPath + "comment.xml");
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// Resets the in-memory lists and sets TextOutputCount to -1, reloads the Gotouchi lists,
        /// then fills the lists from the user database and refreshes the destination buttons. The
        /// database step is skipped when the database file does not exist.
        /// </summary>
        public void DataLoad()
        {
            AutoNotification = new List<string[]>();
            AutoResponseCommand = new List<string[]>();
            AutoResponseSpeech = new List<string[]>();
            KeyAllocation = new List<string>();
            dataSet3.Clear();
            TextOutput = new Dictionary<int, string[]>();
            TextOutputCount = (-1);

            GotouchiSetting();

            if (File.Exists(Properties.Settings.Default.UserDatabasePath))
            {
                //現在のデータベースからリストを読み込む
                try
                {
                    Database.Load(ref AutoNotification, ref AutoResponseCommand, ref AutoResponseSpeech, ref KeyAllocation, ref dataSet3, ref dataSet4, ref TextOutput);
                    Database.MoveNonTransmissionZone();
                    LoadDestinationList();
                }
                catch { }
            }
        }

        /// <summary>
        /// Puts the saved names on the six destination buttons as tooltips, then checks the one
        /// whose index 0 to 5 is stored in DesLastCheck; any other value leaves all six unchecked.
        /// </summary>
        public void LoadDestinationList()
        {
            try
            {
                toolTip1.SetToolTip(Des1, Properties.Settings.Default.Des1Name);
                toolTip1.SetToolTip(Des2, Properties.Settings.Default.Des2Name);
                toolTip1.SetToolTip(Des3, Properties.Settings.Default.Des3Name);
                toolTip1.SetToolTip(Des4, Properties.Settings.Default.Des4Name);
                toolTip1.SetToolTip(Des5, Properties.Settings.Default.Des5Name);
                toolTip1.SetToolTip(Des6, Properties.Settings.Default.Des6Name);

                Des1.Checked = false;
                Des2.Checked = false;
                Des3.Checked = false;
                Des4.Checked = false;
                Des5.Checked = false;
                Des6.Checked = false;

                if (Properties.Settings.Default.DesLastCheck == 0) Des1.Checked = true;
                else if (Properties.Settings.Default.DesLastCheck == 1) Des2.Checked = true;
                else if (Properties.Settings.Default.DesLastCheck == 2) Des3.Checked = true;
                else if (Properties.Settings.Default.DesLastCheck == 3) Des4.Checked = true;
                else if (Properties.Settings.Default.DesLastCheck == 4) Des5.Checked = true;
                else if (Properties.Settings.Default.DesLastCheck == 5) Des6.Checked = true;
            }
            catch { }
        }

        public void LoadDestination()
        {
            TransmissionGPS = true;
            try
            {
                DestinationList = new List<string[]>();
                NonTransmissionZone = new List<string[]>();
                // Only index 5, the sixth button, reads the "DestinationRoute" list; indexes 0 to
                // 4 all read "Destination".
                if (Properties.Settings.Default.DesLastCheck != 5) Database.LoadDestinationList(ref NonTransmissionZone, ref DestinationList, "Destination");
                else Database.LoadDestinationList(ref NonTransmissionZone, ref DestinationList, "DestinationRoute");
                DestinationListBox.Items.Clear();
                foreach (string[] obj in DestinationList)
                {
                    // The list box shows the first field of each row.
                    DestinationListBox.Items.Add(obj[0]);
                }
            }
            catch { }
            TransmissionGPS = false;
        }

        /// <summary>
        /// Applies window settings and picks the layout: the first mode flag that is true, in the
        /// order written, chooses the mode, and with none set no mode method is called.
        /// </summary>
        public void OpenMainPanel()
        {
            try
            {
                TopMost = Properties.Settings.Default.WindowTop;

                // Hint set means tooltips are suppressed, matching ToolTip1_Popup below.
                if (Properties.Settings.Default.Hint) toolStrip1.ShowItemToolTips = false;
                else toolStrip1.ShowItemToolTips = true;

                if (Properties.Settings.Default.NormalMode) NormalMode();
                else if (Properties.Settings.Default.CommentViewer) CommendMode();
                else if (Properties.Settings.Default.CommentViewerFull) CommendFullMode();
                else if (Properties.Settings.Default.PlayerMainNo) MainMode();
                else if (Properties.Settings.Default.JukeboxListOpen) JukeboxMode();
                else if (Properties.Settings.Default.ImakokoMain) DorakokoMode();

                ChangeShortcutButton();
                FavoriteView();

                ButtonReset.Checked = Properties.Settings.Default.ButtonReset;
                ButtonSpeech.Checked = Properties.Settings.Default.ButtonSpeech;
                ButtonScene.Checked = Properties.Settings.Default.ButtonScene;
                ButtonSkip.Checked = Properties.Settings.Default.ButtonSkip;
                ButtonRestart.Checked = Properties.Settings.Default.ButtonRestart;

                CommentListSortDirection();
            }
            catch { }
        }
        private void ToolTip1_Popup(object sender, PopupEventArgs e)
        {
            if (Properties.Settings.Default.Hint) e.Cancel = true;//こうすると表示を抑制する
        }

        /// <summary>
        /// Marshals onto the UI thread. It sets Scrolling, picks the scroll icon from
        /// CommentViewerSort, and re-applies sort and scroll to the separate comment viewer when
        /// one is open, then to the main list.
        /// </summary>
        public void CommentListSortDirection()
        {
            this.Invoke((Action)(() =>
            {
                try
                {
                    Scrolling = true;

                    if (Properties.Settings.Default.CommentViewerSort) CommentScroll.Image = Properties.Resources.ScrollDown_On;
                    else CommentScroll.Image = Properties.Resources.Scroll_On;

                    if (_CommentViewer != null)
                    {
                        _CommentViewer.CommentViewerListSortDirection(false);
                        _CommentViewer.CommentViewerScrolling();
                    }
                    CommentViewerScrolling();
                }
                catch { }
            }));
        }

        private void StartBouyomi()
        {
            try
            {
                // Either speech option turns the speech button on at start-up.
                if (Properties.Settings.Default.BouyomiTalk || Properties.Settings.Default.VoicetextTalk) BouyomiChan.Checked = true;
            }
            catch { }
        }

        /// <summary>
        /// Opens or closes each side window and speech feature to match the saved flags. Each group
        /// has its own catch, so one failure does not stop the rest.
        /// </summary>
        private void OpenPanel()
        {
            //起動時にVoicetext、Bouyomichanを使用できるようにする処理
            try
            {
                if (Properties.Settings.Default.VoicetextTalk) OpenVoicetext();
                else Voicetext_Close();
            }
            catch { }

            StartBouyomi();

            try
            {
                // Shortcut mode needs number-pad mode too; without it Shortcut is cleared here,
                // but not saved.
                if (Properties.Settings.Default.Shortcut && Properties.Settings.Default.TenKey)
                {
                    // TenKeyFlag makes the start announcement play only once, even when OpenPanel
                    // runs again.
                    if (!TenKeyFlag)
                    {
                        TenKeyFlag = true;
                        Bouyomi(Properties.Settings.Default.TenKeyStart, true, false);
                    }
                }
                else Properties.Settings.Default.Shortcut = false;
            }
            catch { }

            try
            {
                if (Properties.Settings.Default.CommentViewerWindow) OpenCommentViewer();
                MenuPanel.Checked = Properties.Settings.Default.MenuPanel;
                if (Properties.Settings.Default.LocationDisplayWindow) OpenLocationDisplay();
                else LocationDisplay_Close();
                MoviePlayMenuItem.Checked = Properties.Settings.Default.MoviePlayPanel;
            }
            catch { }

            ChangeCityColor();

            DorakokoUserDownload();

            Application.DoEvents();

            // Releases the fade-in loop in OpacityTimer_DoWork without waiting for its 60 s
            // fallback.
            LiveParameter.OpacityStart = true;
        }
        private void DorakokoUserDownload()
        {
            Task.Run(() =>
            {
                // Runs on a pool thread without a progress dialog and overwrites the local copy;
                // any failure stays inside the task.
                network.DownloadFile(_URL.Dorakoko + "DorakokoUser.db", Properties.Settings.Default.UserDataPath + "DorakokoUser.db", "", "", false, 15000, true, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
            });
        }
        /// <summary>
        /// Builds ListName to keep, for each base name, only the highest-numbered variant from 2 to
        /// 9. Example: Lists ["A2", "A3"] adds A2, then A3 adds itself and removes "A" + "2",
        /// leaving ["A3"]. A lower entry is removed only if it was added earlier, so the pruning
        /// relies on lower numbers coming first; "A3" before "A2" keeps both.
        /// </summary>
        private void GotouchiSetting()
        {
            try
            {
#pragma warning disable CS0168 // The variable 'ex' is declared but never used
                if (Properties.Settings.Default.GotouchiSECheck)
                {
                    Lists = _GotouchiSE.Lists(Properties.Settings.Default.GotouchiPath);
                    WhoList = _GotouchiSE.WhoList(Properties.Settings.Default.GotouchiPath);
                    ListName = new List<string>();
                    foreach (string obj in Lists)
                    {
                        // Names without a digit from 2 to 9 never reach ListName.
                        if (obj.Contains("2")) ListName.Add(obj);
                        if (obj.Contains("3"))
                        {
                            ListName.Add(obj);
                            // Replace deletes every "3" in the name, not only the suffix, before
                            // the lower suffix is appended.
                            ListName.Remove(obj.Replace("3", "") + "2");
                        }
                        if (obj.Contains("4"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("4", "") + "3");
                        }
                        if (obj.Contains("5"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("5", "") + "4");
                        }
                        if (obj.Contains("6"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("6", "") + "5");
                        }
                        if (obj.Contains("7"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("7", "") + "6");
                        }
                        if (obj.Contains("8"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("8", "") + "7");
                        }
                        if (obj.Contains("9"))
                        {
                            ListName.Add(obj);
                            ListName.Remove(obj.Replace("9", "") + "8");
                        }
                    }
                }
            }
            catch (Exception ex) { }
#pragma warning restore CS0168 // The variable 'ex' is declared but never used
        }

        /// <summary>
        /// Shows the panel recorded in StatusGroupCheck by calling the matching click handler,
        /// which also writes the flag back.
        /// </summary>
        private void ChangeStatusView()
        {
            if (Properties.Settings.Default.StatusGroupCheck) DestinationBox_Click(this, EventArgs.Empty);
            else CommunityBox_Click(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shows the destination group and records the choice as false in StatusGroupCheck.
        /// </summary>
        private void CommunityBox_Click(object sender, EventArgs e)
        {
            StatusGroup.Visible = false;
            DistinationGroup.Visible = true;
            Properties.Settings.Default.StatusGroupCheck = false;
        }
        /// <summary>
        /// Shows the status group and records the choice as true in StatusGroupCheck.
        /// </summary>
        private void DestinationBox_Click(object sender, EventArgs e)
        {
            StatusGroup.Visible = true;
            DistinationGroup.Visible = false;
            Properties.Settings.Default.StatusGroupCheck = true;
        }

        private void SearchRoute_Click(object sender, EventArgs e)
        {
            // Fills the route URL template with the current latitude and longitude followed by the
            // destination text boxes, and opens it only when PostLocationCheck allows.
            if (PostLocationCheck()) OpenUserInfo(String.Format(_URL.GoogleMapsDir, LiveParameter.Lat, LiveParameter.Lon, DesLat.Text, DesLon.Text), "", "ルート検索");
        }
        private void SearchMap_Click(object sender, EventArgs e)
        {
            // Also skipped while LocationDisplay still shows the Display text, so the search runs
            // only once an address is shown.
            if (PostLocationCheck() && LocationDisplay.Text != Display) OpenUserInfo(String.Format(_URL.GoogleMapsSearchAddress, Address), "", "住所検索");
        }
    }
}
