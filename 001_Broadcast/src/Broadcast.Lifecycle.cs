using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Broadcast.Class;
using Broadcast.Properties;
using Un4seen.Bass;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        #region 起動と終了

        /// <summary>
        /// The window is closing for good: the layout is saved, and unless a restart or the PC
        /// shutdown has already ended the tasks, the threads and the tasks are ended here. The
        /// settings are saved last.
        /// </summary>
        private void Broadcast_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SplashClose();
                Settings.Default.SplitterDistance = splitContainer1.SplitterDistance;
                SaveColumn();
                if (!RestartFlag && !Shutdown)
                {
                    StopThread();
                    EndTask();
                }
            }
            catch
            {
            }
            Settings.Default.Save();
        }

        /// <summary>
        /// Shows the splash screen with the message from the update information, until
        /// SplashClose or a click closes it.
        /// </summary>
        private void GetScreenMessage()
        {
            try
            {
                _Splash = new SplashScreen();
                _Splash.ScreenMessage.Text = ScreenMessage;
                _Splash.FormClosed += (sender, e) => _Splash = null;
                _Splash.Show();
                Application.DoEvents();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Callable from any thread: the splash is closed on its own thread.
        /// </summary>
        private void SplashClose()
        {
            try
            {
                SplashScreen splash = _Splash;
                if (splash != null)
                {
                    if (splash.InvokeRequired)
                    {
                        splash.Invoke(new Action(splash.Close));
                    }
                    else
                    {
                        splash.Close();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends the process at once. KillmeNow is set first, so a caller that goes on after this
        /// call sees that the program is ending. Nothing is saved here.
        /// </summary>
        private void Killme()
        {
            KillmeNow = true;
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Ends the program the normal way: the main window is closed, and Broadcast_FormClosing
        /// does the rest.
        /// </summary>
        public void ShutdownTask()
        {
            try
            {
                Invoke(new Action(Close));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ends what the program started around itself: the launcher rows for 終了時, the camera
        /// settings and, when set to close with it, BouyomiChan. The GPS log samples held are
        /// written first, as at a day's end.
        /// </summary>
        private void EndTask()
        {
            if (LogKML.Count > 0)
            {
                WriteAsKML();
            }
            StartLauncher("終了時");
            StopCameraProperty();
            if (Settings.Default.AutoBouyomiStop && !string.IsNullOrEmpty(Settings.Default.BouyomiPath))
            {
                foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(Settings.Default.BouyomiPath)))
                {
                    p.CloseMainWindow();
                }
            }
        }

        /// <summary>
        /// Stops the window's timers and idle handler, closes both serial ports and stops the
        /// local server. The background workers are pool threads and end with the process.
        /// </summary>
        private void StopThread()
        {
            try
            {
                Invoke(new Action(() =>
                {
                    Application.Idle -= Application_Idle;
                    Keepalive.Stop();
                    KeepaliveCheck.Stop();
                    StatusTimer.Stop();
                    SceneTimer.Stop();
                    FullScreenTimer.Stop();
                }));
            }
            catch
            {
            }
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                if (serialPort2.IsOpen)
                {
                    serialPort2.Close();
                }
                server?.Stop();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the programs that are set to start together with this one: BouyomiChan and the
        /// chosen streaming tools. A program that is already running is not started again.
        /// </summary>
        private void StartApp()
        {
            if (Settings.Default.AutoBouyomiStart && !string.IsNullOrEmpty(Settings.Default.BouyomiPath))
            {
                ExecPath(Settings.Default.BouyomiPath, Settings.Default.BouyomiPath, true);
            }
            if (Settings.Default.NAirStart && !string.IsNullOrEmpty(Settings.Default.NAirPath))
            {
                ExecPath(Settings.Default.NAirPath, Settings.Default.NAirPath, true);
            }
            if (Settings.Default.OBSStart && !string.IsNullOrEmpty(Settings.Default.OBSPath))
            {
                ExecPath(Settings.Default.OBSPath, Settings.Default.OBSPath, true);
            }
            if (Settings.Default.XsplitStart && !string.IsNullOrEmpty(Settings.Default.XsplitPath))
            {
                ExecPath(Settings.Default.XsplitPath, Settings.Default.XsplitPath, true);
            }
        }

        /// <summary>
        /// Runs the Launcher table's rows whose 実行するタイミング contains Timing, so 開始時 also
        /// runs 配信開始時 and 終了時 also runs 配信終了時. At 終了時, a row marked （終了） closes
        /// its program instead of starting it. 遅延 ("n秒後") delays the start and 待機 ("待機する")
        /// waits until the started program is ready; such rows run on a worker, the others at once.
        /// </summary>
        private void StartLauncher(string Timing)
        {
            try
            {
                DataSet launcher = new DataSet();
                Database.LoadLauncher(ref launcher);
                foreach (DataRow row in launcher.Tables["Launcher"].Rows)
                {
                    string path = row["ファイルパス"].ToString();
                    string arguments = row["引数"].ToString();
                    string when = row["実行するタイミング"].ToString();
                    if (string.IsNullOrEmpty(path) || !when.Contains(Timing))
                    {
                        continue;
                    }
                    if (Timing == "終了時" && when.EndsWith("（終了）"))
                    {
                        foreach (Process p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(path)))
                        {
                            p.CloseMainWindow();
                        }
                        continue;
                    }
                    int.TryParse(Regex.Match(row["遅延"].ToString(), @"\d+").Value, out int delay);
                    bool wait = row["待機"].ToString() == "待機する";
                    if (delay == 0 && !wait)
                    {
                        StartProcess(path, arguments, false);
                    }
                    else
                    {
                        Task.Run(() =>
                        {
                            Thread.Sleep(delay * 1000);
                            StartProcess(path, arguments, wait);
                        });
                    }
                }
            }
            catch
            {
            }
        }

        private static void StartProcess(string path, string arguments, bool wait)
        {
            try
            {
                using (Process process = Process.Start(new ProcessStartInfo(path, arguments) { WorkingDirectory = Path.GetDirectoryName(path) }))
                {
                    if (wait)
                    {
                        process?.WaitForInputIdle();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts FilePath from its own folder. With Single, nothing is started while a process
        /// named like ProcessPath runs.
        /// </summary>
        private void ExecPath(string FilePath, string ProcessPath, bool Single)
        {
            try
            {
                if (!File.Exists(FilePath))
                {
                    return;
                }
                if (Single && Process.GetProcessesByName(Path.GetFileNameWithoutExtension(ProcessPath)).Length > 0)
                {
                    return;
                }
                Process.Start(new ProcessStartInfo(FilePath) { WorkingDirectory = Path.GetDirectoryName(FilePath) }).Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts the speech recognition program with its arguments from the settings.
        /// </summary>
        private void StartSpeech()
        {
            try
            {
                Process.Start(Settings.Default.SpeechFilePath, Settings.Default.SpeechArguments)?.Dispose();
            }
            catch
            {
            }
        }

        #endregion

        #region ロケーションディスプレイ サーバー

        /// <summary>
        /// Starts the local websocket server once LocationDisplayStartServer has made it.
        /// </summary>
        private void StartServer()
        {
            try
            {
                if (server != null && !server.IsListening)
                {
                    server.Start();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes the local websocket server that the browser-source overlay
        /// (LocationDisplay.html) connects to at ws://localhost:50002/. The page that connects
        /// last becomes wslp, which MainTimer feeds with LocationDisplayMakeXml once a second.
        /// </summary>
        private void LocationDisplayStartServer()
        {
            try
            {
                if (server == null)
                {
                    server = new WebSocketSharp.Server.WebSocketServer(IPAddress.Loopback, 50002);
                    server.AddWebSocketService<LocationDisplayService>("/", () => new LocationDisplayService(this));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One overlay page's connection.
        /// </summary>
        private sealed class LocationDisplayService : WebSocketSharp.Server.WebSocketBehavior
        {
            private readonly Broadcast broadcast;

            public LocationDisplayService(Broadcast broadcast)
            {
                this.broadcast = broadcast;
            }

            protected override void OnOpen()
            {
                broadcast.wslp = new LocationDisplaySocket(Context.WebSocket);
            }
        }

        /// <summary>
        /// wslp's view of an overlay page's connection: text is sent as a text frame. The page
        /// sends nothing, so nothing is received.
        /// </summary>
        private sealed class LocationDisplaySocket : WebSocket
        {
            private readonly WebSocketSharp.WebSocket socket;

            public LocationDisplaySocket(WebSocketSharp.WebSocket socket)
            {
                this.socket = socket;
            }

            public override WebSocketCloseStatus? CloseStatus => null;

            public override string CloseStatusDescription => null;

            public override string SubProtocol => null;

            public override WebSocketState State
            {
                get
                {
                    switch (socket.ReadyState)
                    {
                        case WebSocketSharp.WebSocketState.Connecting:
                            return WebSocketState.Connecting;
                        case WebSocketSharp.WebSocketState.Open:
                            return WebSocketState.Open;
                        case WebSocketSharp.WebSocketState.Closing:
                            return WebSocketState.CloseSent;
                        default:
                            return WebSocketState.Closed;
                    }
                }
            }

            public override Task SendAsync(ArraySegment<byte> buffer, WebSocketMessageType messageType, bool endOfMessage, CancellationToken cancellationToken)
            {
                var sent = new TaskCompletionSource<bool>();
                if (messageType == WebSocketMessageType.Text)
                {
                    socket.SendAsync(Encoding.UTF8.GetString(buffer.Array, buffer.Offset, buffer.Count), sent.SetResult);
                }
                else
                {
                    byte[] data = new byte[buffer.Count];
                    Array.Copy(buffer.Array, buffer.Offset, data, 0, buffer.Count);
                    socket.SendAsync(data, sent.SetResult);
                }
                return sent.Task;
            }

            public override Task<WebSocketReceiveResult> ReceiveAsync(ArraySegment<byte> buffer, CancellationToken cancellationToken)
            {
                throw new NotSupportedException();
            }

            public override Task CloseAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken)
            {
                socket.Close();
                return Task.FromResult(true);
            }

            public override Task CloseOutputAsync(WebSocketCloseStatus closeStatus, string statusDescription, CancellationToken cancellationToken)
            {
                return CloseAsync(closeStatus, statusDescription, cancellationToken);
            }

            public override void Abort()
            {
                socket.Close();
            }

            public override void Dispose()
            {
                socket.Close();
            }
        }

        /// <summary>
        /// Writes the weather icon as weather.jpg for the overlay page, as SaveJacketIcon does with
        /// jacket.jpg.
        /// </summary>
        public void SaveWeatherIcon()
        {
            try
            {
                WeatherIcon.Save(Settings.Default.LocationDisplayPath + "weather.jpg", ImageFormat.Jpeg);
            }
            catch
            {
            }
        }

        #endregion

        #region Bluetooth連携

        /// <summary>
        /// Opens serialPort2 on the Bluetooth port and speed from the settings when the link is
        /// on, and closes it otherwise. While the port is open, the phone on the other end gets
        /// the comments (BluetoothSend) and sends its position.
        /// </summary>
        public void BluetoothOn()
        {
            try
            {
                if (serialPort2.IsOpen)
                {
                    serialPort2.Close();
                }
                ConnectAndroidCommentViewer = false;
                OnLocationPostGPS = false;
                if (Settings.Default.BluetoothConnect && !string.IsNullOrEmpty(Settings.Default.cbSerialBluetooth))
                {
                    serialPort2.PortName = Settings.Default.cbSerialBluetooth;
                    serialPort2.BaudRate = Settings.Default.cbBaudBluetooth;
                    serialPort2.Encoding = enc;
                    serialPort2.Open();
                    ConnectAndroidCommentViewer = true;
                    if (!BluetoothReceiverTimer.IsBusy)
                    {
                        BluetoothReceiverTimer.RunWorkerAsync();
                    }
                    if (!SendBluetoothTimer.IsBusy)
                    {
                        SendBluetoothTimer.RunWorkerAsync();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the phone's lines. A position line ("lat,lon,high,direction,speed") becomes
        /// RecieverLocationPostGPS, which GPS_LoggerTimer uses in smartphone mode. A read that
        /// times out (serialPort2.ReadTimeout) just starts the next one.
        /// </summary>
        private void BluetoothReceiverTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (serialPort2.IsOpen)
                    {
                        string line = serialPort2.ReadLine().Replace("\r", "");
                        if (line.Contains(","))
                        {
                            RecieverLocationPostGPS = line;
                            OnLocationPostGPS = true;
                        }
                    }
                    else
                    {
                        Thread.Sleep(1000);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Sends the queued BluetoothSend lines to the phone, oldest first. A line is taken off
        /// the queue before it is written, so a failed write does not repeat forever.
        /// </summary>
        private void SendBluetoothTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (serialPort2.IsOpen && BluetoothSend.Count > 0)
                    {
                        string text = BluetoothSend[0];
                        BluetoothSend.RemoveAt(0);
                        serialPort2.WriteLine(text);
                    }
                }
                catch
                {
                }
                Thread.Sleep(100);
            }
        }

        #endregion

        #region クリップボード接続 ・ ドラッグ＆ドロップ

        /// <summary>
        /// With the clipboard connection on, a live ID or watch URL newly copied to the clipboard
        /// becomes the live to connect to. What the clipboard already holds when watching starts is
        /// not taken.
        /// </summary>
        private void ClipboardTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            string old = null;
            while (true)
            {
                try
                {
                    if (Settings.Default.Clipboard)
                    {
                        string text = "";
                        // The clipboard can only be read on the window's (STA) thread.
                        Invoke(new Action(() =>
                        {
                            if (Clipboard.ContainsText())
                            {
                                text = Clipboard.GetText();
                            }
                        }));
                        if (old != null && text != old)
                        {
                            string liveID = _GetLiveID.LiveID(text);
                            if (!string.IsNullOrEmpty(liveID))
                            {
                                LiveParameter.ChangeLiveID = liveID;
                            }
                        }
                        old = text;
                    }
                    else
                    {
                        old = null;
                    }
                }
                catch
                {
                }
                Thread.Sleep(1000);
            }
        }

        private void Broadcast_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.Text) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        /// <summary>
        /// A dropped live ID or watch URL is taken like one typed into LVnum.
        /// </summary>
        private void Broadcast_DragDrop(object sender, DragEventArgs e)
        {
            string liveID = _GetLiveID.LiveID(e.Data.GetData(DataFormats.Text) as string);
            if (!string.IsNullOrEmpty(liveID))
            {
                LVnum.Text = liveID;
                LiveParameter.ChangeLiveID = liveID;
            }
        }

        #endregion

        #region 効果音

        /// <summary>
        /// Plays a sound file once at Volume (0-100), on the SE output device when SE is true and
        /// on the jukebox's device otherwise. The jukebox keeps playing.
        /// </summary>
        public void Chime(string SoundPath, decimal Volume, bool SE)
        {
            Task.Run(() =>
            {
                try
                {
                    if (!File.Exists(SoundPath))
                    {
                        return;
                    }
                    int device = GetDevice(SE);
                    Bass.BASS_SetDevice(device);
                    Bass.BASS_Init(device, 44100, BASSInit.BASS_DEVICE_DEFAULT, IntPtr.Zero);
                    int chime = Bass.BASS_StreamCreateFile(SoundPath, 0, 0, BASSFlag.BASS_DEFAULT);
                    Bass.BASS_ChannelSetAttribute(chime, BASSAttribute.BASS_ATTRIB_VOL, (float)Volume / 100f);
                    Bass.BASS_ChannelPlay(chime, false);
                    while (Bass.BASS_ChannelIsActive(chime) == BASSActive.BASS_ACTIVE_PLAYING)
                    {
                        Thread.Sleep(100);
                    }
                    Bass.BASS_StreamFree(chime);
                }
                catch
                {
                }
            });
        }

        #endregion
    }
}
