/*
 * Drives a local OBS Studio process from outside: it launches OBS, finds its main window, clears
 * known dialogs by window title, shuts OBS down in stages and prepares its streaming settings.
 * Most checks begin with GetHwnd, which finds the OBS process by the executable named in the
 * OBSPath setting, so when that path contains neither obs64.exe nor obs32.exe, OBS counts as not
 * running. GetRTMPURL must run before MakeOBSjson, because it fills the public rtmp and stream
 * fields that MakeOBSjson writes into the active profile's service.json. Errors are caught almost
 * everywhere and turn into default results.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Broadcast {
    class OBS {
        private readonly Class.URL _URL = new Class.URL();
        private readonly Class.JsonErrCodeCheck _JsonErrCodeCheck = new Class.JsonErrCodeCheck();

        const int WM_CLOSE = 0x0010;
        /// <summary>
        /// Scratch field, overwritten by each FindWindow lookup in PushCautionOK and RtmpCaution.
        /// GetHwnd declares a local of the same name and leaves this field alone.
        /// </summary>
        IntPtr hOBSWnd = IntPtr.Zero;
        readonly System.Text.Encoding enc = System.Text.Encoding.UTF8;
        /// <summary>
        /// stream holds the stream key and rtmp the server URL from the last GetRTMPURL call, and
        /// MakeOBSjson reads both.
        /// </summary>
        public string stream = "";
        public string rtmp = "";

        #region = OBSプロセス起動 =

        /// <summary>
        /// Launches OBS only when no OBS main window is found, passing --startstreaming when
        /// StartLive is true, and waits up to 60 seconds for it to accept input. A missing or empty
        /// OBSPath skips the launch but not the cleanup below.
        /// </summary>
        public void StartOBS(bool StartLive) {

            try {

                if (StartedOBS() == false) {

                    if (!string.IsNullOrEmpty(Properties.Settings.Default.OBSPath) && File.Exists(Properties.Settings.Default.OBSPath)) {

                        string Arguments = "";

                        if (StartLive) {

                            Arguments = "--startstreaming";

                        }

                        using (Process OBSProcess = new Process()) {
                            try {
                                OBSProcess.StartInfo.FileName = Properties.Settings.Default.OBSPath;
                                OBSProcess.StartInfo.WorkingDirectory = Path.GetDirectoryName(Properties.Settings.Default.OBSPath);
                                OBSProcess.StartInfo.Arguments = Arguments;
                                OBSProcess.Start();
                                OBSProcess.WaitForInputIdle(60000);        // ユーザー入力を処理できる予定のプロセスを最大60秒待つ
                            } catch {
                            }
                        }
                    }
                }

                // After a one-second pause, kills any process, not only OBS, whose main window
                // title matches the already-running or safe-mode dialog title, so such a prompt
                // doesn't stay open.
                System.Threading.Thread.Sleep(1000);

                foreach (Process p in Process.GetProcesses()) {
                    if ((p.MainWindowTitle == "OBSは既に実行中です") || (p.MainWindowTitle == "セーフモード")) {
                        p.Kill();
                    }
                }

            } catch {
            }

        }

        /// <summary>
        /// True only when GetHwnd finds a main window. An OBS process that hasn't yet created its
        /// window, or any lookup error, counts as not started.
        /// </summary>
        public bool StartedOBS() {

            if (GetHwnd() != IntPtr.Zero) {
                return true;
            } else {
                return false;
            }

        }

        #endregion = OBSプロセス起動 =

        #region = OBS終了 =

        public void EndOBS() {

            try {

                Process[] OBSProcess = null;

                // Only the first matching process is handled. If the path names neither
                // executable, the array stays null; if no process matches, it is empty. Either way
                // the indexing below throws and the catch ends the attempt.
                if (Properties.Settings.Default.OBSPath.Contains("obs64.exe")) {
                    OBSProcess = Process.GetProcessesByName("obs64");
                } else if (Properties.Settings.Default.OBSPath.Contains("obs32.exe")) {
                    OBSProcess = Process.GetProcessesByName("obs32");
                }

                // Closes in three stages. First it clears dialogs and asks the window to close,
                // waiting up to 1.5 seconds. Then PushCautionOK with OBSStartFlag true presses
                // Enter on the quit confirmation, and the window is asked to close again, with up
                // to 10 seconds of waiting. Finally the dialogs are cleared once more and the
                // process is killed.
                if (OBSProcess[0].MainWindowHandle != IntPtr.Zero) {

                    PushCautionOK(true, false);
                    OBSProcess[0].CloseMainWindow();
                    OBSProcess[0].WaitForExit(1500);

                    PushCautionOK(true, true);
                    OBSProcess[0].CloseMainWindow();
                    OBSProcess[0].WaitForExit(10000);

                    PushCautionOK(true, false);
                    OBSProcess[0].Kill();

                }

            } catch {
            }

            //OBS終了時にブラウザソースプロセスを終了する
            foreach (Process p in Process.GetProcesses()) {
                // This cleanup sits outside the try above, so it runs even when finding or closing
                // OBS failed. Each process is guarded separately, so one that can't be read or
                // killed doesn't stop the loop.
                try {
                    if (p.ProcessName.Contains("obs-browser-page")) {
                        p.Kill();
                    }
                } catch {
                }
            }
        }

        /// <summary>
        /// Closes OBS dialogs found by exact window title, and only while OBS has a main window.
        /// FindWindow returns one window per title, so at most one dialog of each title is closed
        /// per call. PostMessage queues the message without waiting, so a dialog may still be open
        /// when this returns. StartLive true closes the warning dialog and accepts the quit
        /// confirmation with a Return key-down; StartLive false closes that confirmation instead.
        /// OBSStartFlag false also closes the connection-failure dialog.
        /// </summary>
        public void PushCautionOK(bool StartLive, bool OBSStartFlag) {

            try {

                if (GetHwnd() != IntPtr.Zero) {

                    //配信開始に失敗しましたは必ず出てしまうため
                    hOBSWnd = NativeMethods.FindWindow(null, "配信開始に失敗しました");
                    if (hOBSWnd != IntPtr.Zero) {
                        NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                    }
                    hOBSWnd = NativeMethods.FindWindow(null, "OBSは既に実行中です");
                    if (hOBSWnd != IntPtr.Zero) {
                        NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                    }
                    hOBSWnd = NativeMethods.FindWindow(null, "セーフモード");
                    if (hOBSWnd != IntPtr.Zero) {
                        NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                    }

                    if (StartLive) {

                        hOBSWnd = NativeMethods.FindWindow(null, "警告");
                        if (hOBSWnd != IntPtr.Zero) {
                            NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                        }
                        hOBSWnd = NativeMethods.FindWindow(null, "OBSを終了しますか？");
                        if (hOBSWnd != IntPtr.Zero) {
                            NativeMethods.PostMessage(hOBSWnd, NativeMethods.WM_KEYDOWN, NativeMethods.VK_RETURN, 0);
                        }

                    } else {

                        hOBSWnd = NativeMethods.FindWindow(null, "OBSを終了しますか？");
                        if (hOBSWnd != IntPtr.Zero) {
                            NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                        }

                    }

                    if (!OBSStartFlag) {

                        hOBSWnd = NativeMethods.FindWindow(null, "接続失敗");
                        if (hOBSWnd != IntPtr.Zero) {
                            NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                        }

                    }

                }

            } catch {
            }
        }

        /// <summary>
        /// Closes at most one error dialog per call, checking for connection failure before start
        /// failure, and returns true when it closed one. False means OBS has no window, neither
        /// dialog was found, or an error occurred.
        /// </summary>
        public bool RtmpCaution() {

            try {

                if (GetHwnd() != IntPtr.Zero) {

                    hOBSWnd = NativeMethods.FindWindow(null, "接続失敗");
                    if (hOBSWnd != IntPtr.Zero) {
                        NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                        return true;
                    }

                    hOBSWnd = NativeMethods.FindWindow(null, "配信開始に失敗しました");
                    if (hOBSWnd != IntPtr.Zero) {
                        NativeMethods.PostMessage(hOBSWnd, WM_CLOSE, 0, 0);
                        return true;
                    }

                }

            } catch {
            }

            return false;

        }

        #endregion

        #region = OBSのハンドルを取得 =

        /// <summary>
        /// Picks the process name from whichever executable OBSPath contains, checking obs64.exe
        /// first, and returns the first such process's main window handle. With no matching process
        /// the [0] index throws, and a null OBSPath makes Contains throw; both cases end in
        /// IntPtr.Zero.
        /// </summary>
        public IntPtr GetHwnd() {

            IntPtr hOBSWnd = IntPtr.Zero;

            try {

                if (Properties.Settings.Default.OBSPath.Contains("obs64.exe")) {

                    Process[] OBSprocs = Process.GetProcessesByName("obs64");

                    if (OBSprocs[0].MainWindowHandle != IntPtr.Zero) {
                        hOBSWnd = OBSprocs[0].MainWindowHandle;
                    }

                } else if (Properties.Settings.Default.OBSPath.Contains("obs32.exe")) {

                    Process[] OBSprocs = Process.GetProcessesByName("obs32");

                    if (OBSprocs[0].MainWindowHandle != IntPtr.Zero) {
                        hOBSWnd = OBSprocs[0].MainWindowHandle;
                    }

                }

            } catch {
            }

            return hOBSWnd;
        }

        #endregion

        #region = RtmpInfo作成 =

        /// <summary>
        /// RTMPURLを取得
        /// </summary>
        public async Task<string> GetRTMPURL(string Lv) {

            // Cleared first, so any failure returns an empty string. rtmp is not cleared and keeps
            // its previous value when the call fails.
            stream = "";

            using (HttpClientHandler handler = new HttpClientHandler()) {

                using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(20) }) {

                    try {

                        client.DefaultRequestHeaders.Add("User-Agent", Class.LiveParameter.Version);
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Class.LiveParameter.AccessToken);

                        // Asks the OAuth API for the program's broadcast stream, identified by the
                        // UserID setting and Lv. The request carries LiveParameter.Version as
                        // User-Agent and the access token as a Bearer header, and a timeout after
                        // 20 seconds lands in the catch.
                        string source = await client.GetStringAsync(_URL.OAuthAPI + _URL.Programs + "/broadcast_stream?userId=" + Properties.Settings.Default.UserID + "&nicoliveProgramId=" + Lv).ConfigureAwait(false);

                        // Only a response that ErrCodeCheck accepts is parsed: data.url becomes
                        // rtmp and data.name becomes the returned stream key. If data.name is
                        // missing, rtmp is already set while stream stays empty.
                        if (_JsonErrCodeCheck.ErrCodeCheck(source)) {
                            var json_parsed = Newtonsoft.Json.Linq.JObject.Parse(source);
                            rtmp = json_parsed["data"]["url"].ToString();
                            stream = json_parsed["data"]["name"].ToString();
                        }

                    } catch {
                    }

                }

            }

            return stream;

        }

        /// <summary>
        /// OBSのサービスjsonを作成する
        /// </summary>
        public bool MakeOBSjson() {

            bool result = false;

            try {

                string profilejson = "";

                // Finds the active OBS profile folder from the first ProfileDir= line in
                // global.ini under the roaming AppData obs-studio folder. With no file, or no such
                // line, it falls back to the folder name 無題.
                string globalini = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\obs-studio\global.ini";
                if (File.Exists(globalini)) {
                    using (StreamReader sr = new StreamReader(globalini, enc)) {
                        while (sr.Peek() > -1) {
                            string source = sr.ReadLine();
                            if (source.StartsWith("ProfileDir=")) {
                                profilejson = source.Replace("ProfileDir=", "").Replace("\n", "").Replace("\r", "");
                                break;
                            }
                        }
                    }
                }
                if (string.IsNullOrEmpty(profilejson)) {
                    profilejson = "無題";
                }

                profilejson = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\obs-studio\basic\profiles\" + profilejson + @"\service.json";
                // Only an existing service.json counts as success, and this method never creates
                // the file. With AutoGetKey on, the file is overwritten with a custom RTMP service
                // built from the stream and rtmp fields, which are empty unless GetRTMPURL filled
                // them. With AutoGetKey off, the file is left as it is and true is still returned.
                if (File.Exists(profilejson)) {
                    if (Properties.Settings.Default.AutoGetKey) {
                        using (var sw = new StreamWriter(profilejson, false, enc)) {
                            sw.Write("{\r\n");
                            sw.Write("    \"settings\": {\r\n");
                            sw.Write("        \"key\": \"" + stream + "\",\r\n");
                            sw.Write("        \"server\": \"" + rtmp + "\"\r\n");
                            sw.Write("    },\r\n");
                            sw.Write("    \"type\": \"rtmp_custom\"\r\n");
                            sw.Write("}");
                            sw.Close();
                        }
                    }
                    result = true;
                }

            } catch {
            }

            return result;
        }

        #endregion

    }
}
