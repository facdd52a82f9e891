/*
 * Runs the form's long-lived background loops and timer handlers for a live broadcast: text file
 * output, network throughput sampling and low-speed alerts, seat keepalive, comment server
 * reconnection, broadcast extension, location and news display, no-transmission zones and
 * destination alerts. Most loops run forever with an infinite while, swallow exceptions per pass
 * and sleep a fixed interval, so one bad pass never ends the worker. They coordinate only through
 * shared form fields and Settings.Default, for example UpSpeed and DownSpeed written by the
 * sampler and read by the monitor, or DestinationFlagNo cleared by the zone loop and used by the
 * pass-by loop. UI changes from worker threads go through Invoke.
 */
using Broadcast.Class;
using CoordinateSharp;
using Microsoft.VisualBasic;
using Microsoft.Web.WebView2.Core;
using Microsoft.WindowsAPICodePack.Shell;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OpenAI_API;
using    Broadcast.Properties;
using SuperSocket.ClientEngine;
using System;
using System.ComponentModel;
using System.Data;
using System.Device.Location;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.ServiceModel.Syndication;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using System.Xml;
using VoiceTextWebAPI;
using VoiceTextWebAPI.Client;
using WebSocket4Net;
using WindowsInput;
using WindowsInput.Native;

namespace Broadcast
{
    public partial class Broadcast : Form
    {
        /// <summary>
        /// Cycles through TextOutput entries one per pass, each a pair of type and text. A "テキスト"
        /// entry overwrites TextOutput.txt, and a "待機時間" entry pauses the loop for that many
        /// seconds.
        /// </summary>
        private void TextOutputTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (Settings.Default.TextOutput)
                    {
                        // With an empty list nothing is read, and the loop only idles until
                        // entries appear.
                        if (TextOutput.Count > 0)
                        {
                            // The index is advanced before it is read, so a value of -1 makes the
                            // next read hit entry 0.
                            TextOutputCount++;
                            string _type = TextOutput[TextOutputCount][0].ToString();
                            string _text = TextOutput[TextOutputCount][1].ToString();
                            if (_type == "テキスト")
                            {
                                // The writer opens with append false, so the file always holds
                                // only the most recent entry, rendered through the TextOutputRe
                                // template.
                                using (StreamWriter textWriter = new StreamWriter(Settings.Default.UserDataPath + "TextOutput.txt", false, enc))
                                {
                                    string text = Settings.Default.TextOutputRe.Replace("$text", CommentReplace(_text));

                                    textWriter.Write(text);
                                }
                            }
                            if (_type == "待機時間")
                            {
                                // The wait value is narrowed with the Japanese locale (1041) so
                                // full-width digits typed by the user still parse as an integer.
                                _text = Strings.StrConv(TextOutput[TextOutputCount][1].ToString(), VbStrConv.Narrow, 1041);

                                int sec;
                                if(int.TryParse(_text, out sec))
                                {
                                    // 100 ms is subtracted because the loop always sleeps another
                                    // 100 ms at its end. For 5 seconds that is 4900 + 100 = 5000
                                    // ms, and Math.Max keeps a 0 value from producing a negative
                                    // sleep.
                                    Thread.Sleep(Math.Max(0, sec * 1000 - 100));
                                }

                            }
                        }
                        else
                        {
                            Thread.Sleep(900);

                        }
                    }
                    else
                    {
                        Thread.Sleep(900);
                    }
                    // After the last entry has been handled, the index goes back to -1 so the next
                    // pass starts over at entry 0. The cycle repeats for as long as the list is
                    // unchanged.
                    if (TextOutput.Count == TextOutputCount + 1)
                    {
                        TextOutputCount = -1;
                    }
                }
                catch
                {

                }
                Thread.Sleep(100);
            }
        }
        #region--回線速度、NetworkInterface--
        /// <summary>
        /// Swaps the two group boxes; SaveNetworkInterface_Click swaps them back and repopulates
        /// the interface list.
        /// </summary>
        private void NewtworkSpeed_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            groupBox2.Visible = false;
        }
        private void SaveNetworkInterface_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = false;
            groupBox2.Visible = true;

            NetworkSpeed();
        }
        /// <summary>
        /// Zeroing the previous totals makes the next sample's delta equal the full counters of the
        /// newly chosen interface. The clamp in NetworkSpeedTimer_DoWork caps that one reading at
        /// 9999.
        /// </summary>
        private void NetworkInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            mPrevSent = 0;
            mPrevReceive = 0;
            Settings.Default.NetworkInterface = NetworkInterface.SelectedIndex;
            Settings.Default.NetworkInterfaceName = NetworkInterface.SelectedItem.ToString();
        }
        /// <summary>
        /// Rebuilds the interface combo box from a fresh snapshot in nis, which
        /// NetworkSpeedTimer_DoWork also iterates. Index 0 is the synthetic all-interfaces entry,
        /// so real adapters start at index 1 and a saved setting of 0 means no name filter.
        /// </summary>
        private void NetworkSpeed()
        {
            nis = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            NetworkInterface.Items.Clear();
            NetworkInterface.Items.Add("全てのインターフェース");

            foreach (NetworkInterface networkInterface in nis)
            {
                NetworkInterface.Items.Add(networkInterface.Name);
            }

            // A saved index beyond the current list, for example after an adapter was removed,
            // falls back to the all-interfaces entry.
            if (NetworkInterface.Items.Count > Settings.Default.NetworkInterface)
            {
                NetworkInterface.SelectedIndex = Settings.Default.NetworkInterface;
            }
            else
            {
                NetworkInterface.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Samples adapter byte counters about once per second and publishes the upload and
        /// download rates as formatted strings in UpSpeed and DownSpeed.
        /// </summary>
        private void NetworkSpeedTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            int prev_day = -1;
            while (true)
            {
                // The loop polls every 20 ms but only samples when the wall-clock second changes.
                // That gives roughly one sample per second, so each delta is a per-second rate.
                int tmp_day = DateTime.Now.Second;
                if (tmp_day != prev_day)
                {
                    prev_day = tmp_day;
                    try
                    {
                        float sent = 0;
                        float received = 0;
                        foreach (NetworkInterface adapter in nis)
                        {
                            // With a specific interface chosen, every adapter whose name differs
                            // from the saved name is skipped. Index 0 sums all qualifying
                            // adapters.
                            if (Settings.Default.NetworkInterface != 0)
                            {
                                if (Settings.Default.NetworkInterfaceName != adapter.Name)
                                {
                                    continue;
                                }
                            }
                            try
                            {
                                // Only adapters that are up, not loopback or tunnel, and support
                                // IPv4 are counted, because the totals come from
                                // GetIPv4Statistics.
                                if (adapter.OperationalStatus == OperationalStatus.Up && adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback && adapter.NetworkInterfaceType != NetworkInterfaceType.Tunnel && adapter.Supports(NetworkInterfaceComponent.IPv4))
                                {
                                    IPv4InterfaceStatistics stats = adapter.GetIPv4Statistics();
                                    // Counters are cumulative bytes since adapter start;
                                    // multiplying by 8 turns them into bits before the delta is
                                    // taken.
                                    sent += (stats.BytesSent * 8);
                                    received += (stats.BytesReceived * 8);
                                }
                            }
                            catch
                            {
                                mPrevSent = 0;
                                mPrevReceive = 0;
                            }
                        }
                        // The delta over one second divided by 1024 gives kilobits per second. For
                        // example, 1,250,000 bytes in a second is 10,000,000 bits / 1024 ≈ 9765.
                        bytesSentSpeed = (sent - mPrevSent) / 1024;
                        bytesReceivedSpeed = (received - mPrevReceive) / 1024;


                        mPrevSent = sent;
                        mPrevReceive = received;

                        // Negative deltas, such as after a counter reset or a zeroed previous
                        // value, are clamped to 0, and values above 9999 are clamped to 9999 to
                        // keep the display to four digits.
                        int Upspeed = (int)bytesSentSpeed;
                        if (Upspeed < 0)
                        {
                            Upspeed = 0;
                        }
                        if (Upspeed > 9999)
                        {
                            Upspeed = 9999;
                        }
                        // ThreeDigit produces the grouped string; NetworkTimer_DoWork strips
                        // commas before parsing it back to an integer.
                        UpSpeed = Class.Digit.ThreeDigit(Upspeed);
                        int DownSpeedN = (int)bytesReceivedSpeed;
                        if (DownSpeedN < 0)
                        {
                            DownSpeedN = 0;
                        }
                        if (DownSpeedN > 9999)
                        {
                            DownSpeedN = 9999;
                        }
                        DownSpeed = Class.Digit.ThreeDigit(DownSpeedN);



                    }
                    catch
                    {

                    }
                }
                Thread.Sleep(20);
            }
        }
        /// <summary>
        /// Widens the drop-down list to fit its longest interface name without shrinking it below
        /// the control's own width.
        /// </summary>
        private void NetworkInterface_DropDown(object sender, EventArgs e)
        {
            NetworkInterface.DropDownWidth = NetworkInterface.Width;
            using (Graphics g = this.CreateGraphics())
            {
                float maxWidth = 0.0F;
                foreach (Object obj in NetworkInterface.Items)
                {
                    maxWidth = Math.Max(maxWidth, g.MeasureString(obj.ToString(), this.Font).Width);
                }
                // The extra 25 pixels leave room for the vertical scrollbar so the widest name is
                // not clipped.
                maxWidth += 25;//スクロールバーの分
                int dropDownWidth = (Int32)decimal.Round((decimal)maxWidth, 0);
                // The width is capped at the screen working area so the list never extends past
                // the monitor.
                if (dropDownWidth > Screen.GetWorkingArea(this).Width)
                {
                    dropDownWidth = Screen.GetWorkingArea(this).Width;
                }
                if (dropDownWidth > NetworkInterface.DropDownWidth)
                {
                    NetworkInterface.DropDownWidth = dropDownWidth;
                }
            }
        }
        //ネットワーク帯域下がりすぎ警告
        private void NetworkTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs once per second, so each count below is a number of consecutive seconds.
            while (true)
            {
                try
                {
                    if (Settings.Default.NetworkMonitoring)
                    {
                        // While broadcasting, the upload rate is checked. While only viewing
                        // (IsConnected), the download rate is checked. With neither, the label is
                        // orange.
                        if (LiveParameter.StartLive && Connected)
                        {
                            //　配信開始直後30sまでは検知しない
                            if (SpeedWait < 30)
                            {
                                SpeedDownFlag = false;
                                SpeedUpCount = 0;
                                SpeedDownCount = 0;
                                SetNetworkSpeedLabel(Color.Yellow);
                                SpeedWait++;
                            }
                            else
                            {
                                int SpeedUpN;
                                int.TryParse(UpSpeed.Replace(",", ""), out SpeedUpN);
                                // Any second below NewtworkSpeedMin resets the good streak and
                                // extends the bad streak. A good second does the reverse, so both
                                // counts only measure unbroken runs.
                                if (SpeedUpN < Settings.Default.NewtworkSpeedMin)
                                {
                                    SpeedUpCount = 0;
                                    SpeedDownCount++;
                                }
                                else
                                {
                                    SpeedUpCount++;
                                    SpeedDownCount = 0;
                                    SetNetworkSpeedLabel(Color.Cyan);
                                }
                                // Exactly 12 consecutive slow seconds raises the alert once,
                                // because the count only equals 12 on one tick of a streak. The
                                // alert marks the flag, turns the label orange and speaks the
                                // NetworkSpeedDown text.
                                if (SpeedDownCount == 12)
                                {
                                    SpeedDownFlag = true;
                                    SpeedDownRed = true;
                                    SetNetworkSpeedLabel(Color.DarkOrange);
                                    Bouyomi(Settings.Default.NetworkSpeedDown, true, false);
                                    //OBS配信回線速度監視機能
                                    if (Settings.Default.OBS_radioButton)
                                    {
                                        // In OBS mode with restart enabled and a path configured,
                                        // OBS is stopped, the counters are reset and the tool is
                                        // flagged to restart and reconnect, so the 30-second
                                        // reconnect below does not also fire.
                                        if (Settings.Default.OBS_Restart)
                                        {
                                            if (!string.IsNullOrEmpty(Settings.Default.OBSPath))
                                            {
                                                _OBS.PushCautionOK(true, false);
                                                _OBS.EndOBS();
                                                SpeedDownFlag = false;
                                                SpeedUpCount = 0;
                                                SpeedDownCount = 0;
                                                ToolRestart = true;
                                                ReConnectServer(false);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Without OBS auto-restart, a bad streak that reaches 30
                                    // seconds after an alert triggers a spoken server reconnection
                                    // and clears the streak.
                                    if (!Settings.Default.OBS_radioButton || ( Settings.Default.OBS_radioButton && !Settings.Default.OBS_Restart))
                                    {
                                        if (SpeedDownCount == 30 && SpeedDownFlag)
                                        {
                                            SpeedDownFlag = false;
                                            SpeedUpCount = 0;
                                            SpeedDownCount = 0;
                                            ReConnectServer(true);
                                        }
                                    }

                                    // Recovery needs 12 consecutive good seconds after an alert.
                                    // The recovery message is posted only if EndTotalSeconds
                                    // exceeds 20, after a 3-second pause.
                                    if (SpeedUpCount == 12 && SpeedDownFlag)
                                    {
                                        if (EndTotalSeconds > 20)
                                        {
                                            Thread.Sleep(3000);
                                            PostMessage(Settings.Default.NetworkSpeedUp);
                                        }
                                        Invoke(new Action(() => OnReconnect.Visible = false));
                                        SpeedDownFlag = false;
                                        SpeedDownCount = 0;
                                        SpeedUpCount = 0;
                                        SetNetworkSpeedLabel(Color.Cyan);
                                    }
                                }
                            }
                        }
                        else if (IsConnected)
                        {
                            if (SpeedWait < 30)
                            {

                                SpeedDownCount = 0;
                                SetNetworkSpeedLabel(Color.Yellow);
                                SpeedWait++;
                            }
                            else
                            {
                                int SpeedUpN;
                                int.TryParse(DownSpeed.Replace(",", ""), out SpeedUpN);
                                // In viewing mode any nonzero download counts as healthy. Twelve
                                // consecutive seconds at zero turn the label orange, but no
                                // reconnection is attempted.
                                if (SpeedUpN > 0)
                                {
                                    SetNetworkSpeedLabel(Color.Cyan);
                                    SpeedDownCount = 0;
                                }
                                else
                                {
                                    if (SpeedUpN < Settings.Default.NewtworkSpeedMin)
                                    {
                                        SpeedDownCount++;
                                        if (SpeedDownCount == 12)
                                        {
                                            SetNetworkSpeedLabel(Color.DarkOrange);
                                        }
                                    }

                                }
                            }

                        }
                        else
                        {
                            SetNetworkSpeedLabel(Color.DarkOrange);
                        }


                    }
                }
                catch
                {

                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Marshals the label colour change onto the UI thread, since every caller here runs on a
        /// background worker.
        /// </summary>
        private void SetNetworkSpeedLabel(Color _color)
        {
            this.Invoke(new Action(() =>
            {
                NetworkSpeedLabel.ForeColor = _color;
            }));
        }
        #endregion--回線速度、NetworkInterface--

        /// <summary>
        /// Sends a keepSeat message every keepInterval milliseconds while connected and no
        /// connection error is flagged. The sleep comes first, so the first message goes out one
        /// interval after the worker starts.
        /// </summary>
        private void HeartbeatTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(keepInterval);
                if (!ConnectionErrorFlag)
                {
                    if (Connected)
                    {
                        WsSystemSend("{\"type\":\"keepSeat\"}");
                    }
                }
            }
        }

        //コメビューが切断されたら再接続を試みます
        private void ReconnectTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            // Every 15 seconds, checks whether the chat WebSocket is still open during a live or
            // viewed, non-archive broadcast.
            while (true)
            {
                try
                {
                    if (!OnDisconnect)
                    {
                        if ((!IsArchive) && (LiveParameter.StartLive || bViewing))
                        {
                            if (!ConnectionErrorFlag)
                            {
                                if (Connected)
                                {
                                    // The check only runs once WaitTime exceeds 30. An open socket
                                    // hides the next-slot and reconnect indicators, and any other
                                    // state speaks the disconnect text and requests a
                                    // reconnection.
                                    if (WaitTime > 30)
                                    {
                                        if (wsChat != null && wsChat.State == WebSocketState.Open)
                                        {
                                            Invoke(new Action(() =>
                                            {
                                                OnNextWaku.Visible = false;
                                                OnReconnect.Visible = false;
                                            }));
                                        }
                                        else
                                        {
                                            Bouyomi(Settings.Default.CommentServerDisconnect, true, false);
                                            ReConnectServer(true);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
                Thread.Sleep(15000);
            }
        }
        /// <summary>
        /// Does nothing while OnDisconnect is set. Otherwise it shows the reconnecting state,
        /// optionally speaks ServerReConnect, and reloads the stored LiveID into
        /// LiveParameter.ChangeLiveID.
        /// </summary>
        public void ReConnectServer(bool talk = false)
        {
            if (!OnDisconnect)
            {
                ChangeState("再接続中");
                if (talk)
                {
                    Bouyomi(Settings.Default.ServerReConnect, true, false);
                }
                LiveParameter.ChangeLiveID = Database.LoadSettings("LiveID");
            }

        }
        /// <summary>
        /// Fetches the available extension methods for the current broadcast and requests the
        /// longest one.
        /// </summary>
        private void AutoExtendWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (NicoPageAccess Na = new NicoPageAccess())
            {
                try
                {
                    int minutes = -1;
                    JObject json = JObject.Parse(Na.GetNicoPage(string.Format(_URL.Extension, Database.LoadSettings("LiveID")), 60));
                    if (json["meta"]["status"].ToString() == "200")
                    {
                        // Keeps the largest parseable "minutes" value. Entries that fail to parse
                        // are skipped, and minutes stays -1 if none parse.
                        foreach (JObject jObject in json["data"]["methods"].Cast<JObject>())
                        {
                            int time;
                            if (int.TryParse(jObject["minutes"].ToString(), out time))
                            {
                                if (minutes < time)
                                {
                                    minutes = time;
                                }
                            }
                        }
                        // A positive maximum posts the TryExtend message, waits 1.5 seconds, then
                        // sends the request. Otherwise InExtend is set and no request is made.
                        if (minutes > 0)
                        {
                            ChangeState("延長処理中");
                            PostMessage(Settings.Default.TryExtend);
                            Thread.Sleep(1500);
                            LiveExtension(minutes);
                        }
                        else
                        {
                            InExtend = true;
                        }
                    }
                }
                catch
                {

                }

            }
        }
        /// <summary>
        /// Sends a PUT to the programs extension endpoint with a bearer token. On success it
        /// updates EndTime, and on failure it retries with 30 fewer minutes.
        /// </summary>
        private async void LiveExtension(int minutes)
        {
            using (HttpClientHandler handler = new HttpClientHandler() { })

            using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            {
                try
                {

                    client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                    LiveExtensionAsync liveExtension = new LiveExtensionAsync { Minutes = minutes };
                    HttpResponseMessage response = await client.PutAsJsonAsync(_URL.OAuthAPI + _URL.Programs + "/extension?userId=" + Settings.Default.UserID + "&nicoliveProgramId=" + Database.LoadSettings("LiveID"), liveExtension).ConfigureAwait(false);
                    var result = await response.Content.ReadAsStringAsync();
                    if (response.StatusCode == System.Net.HttpStatusCode.OK)
                    {
                        JObject Json;
                        Json = JObject.Parse(result);
                        // The first child of the data property is read as a StartResult; only its
                        // End_time is used.
                        StartResult data = Json.Property("data").Children().ToList()[0].ToObject<StartResult>();
                        if (!string.IsNullOrEmpty(data.End_time))
                        {
                            // The parsed end time is shifted by the offset in seconds returned by
                            // UTC.SetUTC before EndTime is stored and ExtensionFlag set.
                            TimeSpan time = new TimeSpan(0, 0, Class.UTC.SetUTC());
                            DateTime.TryParse(data.End_time, out EndTime);
                            EndTime = EndTime + time;
                            ExtensionFlag = true;
                        }
                    }
                    else
                    {
                        // Each rejection steps the request down by 30 minutes while more than 30
                        // remain. For example, 90 fails, then 60, then 30, and it stops at 30
                        // because 30 is not greater than 30.
                        if(minutes > 30)
                        {
                            Thread.Sleep(500);
                            int mins = minutes - 30;
                            LiveExtension(mins);
                        }
                    }
                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// Posts the keepalive comment and arms KeepaliveFlag, then starts the check timer on the
        /// UI thread. Clearing OldComment lets the same text go through even if it matches the
        /// previous comment.
        /// </summary>
        private void Keepalive_Tick(object sender, EventArgs e)
        {
            OldComment = "";
            PostMessage(Settings.Default.KeepaliveRe);
            KeepaliveFlag = true;
            this.Invoke(new Action(() =>
            {
                KeepaliveCheck.Start();
            }));
        }
        /// <summary>
        /// One-shot: the timer stops itself first. If KeepaliveRestart is on, KeepaliveFlag is
        /// still set when it fires and the broadcast is live, the WebSocket is closed and, in OBS
        /// mode with a path, OBS is stopped.
        /// </summary>
        private void KeepaliveCheck_Tick(object sender, EventArgs e)
        {
            KeepaliveCheck.Stop();
            if (Settings.Default.KeepaliveRestart)
            {
                if (KeepaliveFlag && LiveParameter.StartLive)
                {
                    WebSocketClose();
                    if (Settings.Default.OBS_radioButton)
                    {
                        if (!string.IsNullOrEmpty(Settings.Default.OBSPath))
                        {
                            OBSStop();
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Shows either the nearest facility from a local search or, without a configured API key,
        /// a rotating news headline in the location display.
        /// </summary>
        private void LocationInfo()
        {
            using (PageAccess Na = new PageAccess())
            {
                try
                {
                    if (string.IsNullOrEmpty(Settings.Default.YahooAPI))
                    {
                        SendLocationDisplay("News : " + GetNews());
                    }
                    else
                    {
                        // The search runs only while the display is not in its offline text and
                        // PostLocationCheck passes; otherwise the display shows "検索停止中".
                        if (LocationDisplay.Text != LocationDisplayOffline && PostLocationCheck())
                        {
                            try
                            {
                                //周辺施設を取得し表示する
                                string Response = Na.GetPage(string.Format(_URL.LocalSearch, Settings.Default.YahooAPI, LiveParameter.Lat, LiveParameter.Lon)).Replace("\n", "");
                                // The response is matched with regular expressions, not parsed as
                                // XML. Newlines are removed first so each tag pair sits on one
                                // line, and a missing tag yields an empty string.
                                string name = Regex.Match(Response, "<Name>(.*?)</Name>").Groups[1].Value;
                                string address = Regex.Match(Response, "<Address>(.*?)</Address>").Groups[1].Value;
                                // The category is the first Name inside the Genre block, which is
                                // why the Genre match is searched a second time.
                                string category = Regex.Match(Regex.Match(Response, "<Genre>(.*?)</Genre>").Groups[1].Value, "<Name>(.*?)</Name>").Groups[1].Value;
                                string coordinates = Regex.Match(Response, "<Coordinates>(.*?)</Coordinates>").Groups[1].Value;
                                // Coordinates arrive as "longitude,latitude", so index 1 is passed
                                // as latitude and index 0 as longitude.
                                string[] latlon = coordinates.Split(',');
                                string direction = DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, latlon[1], latlon[0]);
                                string distance = CalcDistance(LiveParameter.Lat, LiveParameter.Lon, latlon[1], latlon[0]);
                                // Ideographic spaces (U+3000) become ASCII spaces in the stored
                                // facility fields.
                                FacilityName = name.Replace("\u3000", " ");
                                FacilityAddress = address.Replace("\u3000", " ");
                                FacilityCategory = category.Replace("\u3000", " ");
                                FacilityDirection = direction.Replace("\u3000", " ");
                                // Each non-empty part gets a " / " prefix, so the display reads
                                // like "name / address / category / direction distance" with empty
                                // parts dropped.
                                if (address != "")
                                {
                                    address = " / " + address;
                                }
                                if (category != "")
                                {
                                    category = " / " + category;
                                }
                                if (direction != "" || distance != "")
                                {
                                    direction = " / " + direction + " " + distance;
                                }
                                if (name != "")
                                {
                                    // PostLocationCheck is checked again here, after the web
                                    // request.
                                    if (PostLocationCheck())
                                    {
                                        string display = (name + address + category + direction).Replace("\u3000", " ");
                                        // Runs of full-width digits, Latin letters, colon, hyphen
                                        // and ideographic space are converted to half-width by
                                        // ToNarrow, e.g. "１２：３０" becomes "12:30".
                                        Regex myRegex = new Regex("[０-９Ａ-Ｚａ-ｚ：－\u3000]+");
                                        string result2 = myRegex.Replace(display, ToNarrow);
                                        SendLocationDisplay(result2);
                                    }
                                }
                            }
                            catch
                            {
                                // Any failure while fetching or parsing the facility falls back to
                                // showing a news headline instead.
                                SendLocationDisplay("News : " + GetNews());
                            }
                        }
                        else
                        {
                            SendLocationDisplay("検索停止中");

                        }

                    }


                }
                catch
                {

                }
            }
        }
        /// <summary>
        /// MatchEvaluator for the regex above; StrConv with VbStrConv.Narrow converts the matched
        /// full-width characters to half-width.
        /// </summary>
        private static string ToNarrow(Match m)
        {
            return Strings.StrConv(m.Value, VbStrConv.Narrow, 0);
        }
        /// <summary>
        /// Returns the next cached headline round-robin and refreshes the cache from the feed for
        /// the configured category when it is empty or the hour check matches.
        /// </summary>
        private string GetNews()
        {
            string pickup = "情報を取得できませんでした。";
            try
            {
                // After a fetch, newHour is set two hours ahead, so the feed is reloaded roughly
                // every two hours. Otherwise the cached list is reused.
                if (int.Parse(hour) == newHour || News.Count == 0)
                {
                    newHour = DateTime.Now.AddHours(2).Hour;
                    string Url = _URL.GoogleNews;
                    // Unrecognised category names keep the default top-stories feed URL.
                    switch (Settings.Default.NewsCategory)
                    {
                        case "World":
                            Url = _URL.GoogleNewsWORLD;
                            break;

                        case "Business":
                            Url = _URL.GoogleNewsBUSINESS;
                            break;

                        case "Technology":
                            Url = _URL.GoogleNewsTECHNOLOGY;
                            break;

                        case "Entertainment":
                            Url = _URL.GoogleNewsENTERTAINMENT;
                            break;

                        case "Sports":
                            Url = _URL.GoogleNewsSPORTS;
                            break;

                        case "Science":
                            Url = _URL.GoogleNewsSCIENCE;
                            break;

                        case "Health":
                            Url = _URL.GoogleNewsHEALTH;
                            break;
                    }
                    using (XmlReader reader = XmlReader.Create(Url))
                    {
                        try
                        {
                            // The cache is cleared only after the reader has read successfully, so
                            // a failed fetch keeps the old headlines.
                            if (reader.Read())
                            {
                                News.Clear();
                                SyndicationFeed feed = SyndicationFeed.Load(reader);
                                foreach (SyndicationItem syndicationItem in feed.Items)
                                {
                                    // Vertical bars are turned into " - " separators, and a source
                                    // suffix that appears twice after that replacement is
                                    // collapsed to one.
                                    string Title = syndicationItem.Title.Text.Replace("|", " - ").Replace("｜", " - ").Replace("  ", " ");
                                    string _tex = " - " + syndicationItem.SourceFeed.Title.Text;

                                    Title = Title.Replace(_tex + _tex, _tex);
                                    Title = EscapeDataString(Title).Replace("－", "-");
                                    // Headlines starting with "【随時更新】" are left out of the
                                    // rotation.
                                    if (!Title.StartsWith("【随時更新】"))
                                    {
                                        News.Add(Title);
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }

                }
                // NewsCount wraps to 0 after the last headline. An empty list leaves the
                // "情報を取得できませんでした。" fallback text.
                if (News.Count > 0)
                {
                    pickup = News[NewsCount].ToString();
                    NewsCount++;
                    if (NewsCount == News.Count)
                    {
                        NewsCount = 0;
                    }
                }
            }
            catch
            {

            }
            return pickup;
        }


        /// <summary>
        /// Every 250 ms, tests whether the current position lies inside any configured
        /// no-transmission zone and switches the location display to its offline texts while
        /// inside.
        /// </summary>
        private void NonTransmissionZoneTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    bool NonTransFlag = false;
                    foreach (string[] n in NonTransmissionZone)
                    {
                        int meter;
                        // Each zone row holds latitude at index 1, longitude at index 2 and radius
                        // in metres at index 3; rows whose radius does not parse are skipped.
                        if (int.TryParse(n[3].ToString(), out meter))
                        {
                            // Flat-earth distance with radius 6378137 m: the latitude difference
                            // gives the north–south leg, and the longitude difference times
                            // cos(latitude) gives the east–west leg. 0.001° of latitude ≈ 6378137
                            // × 0.001 × π/180 ≈ 111 m.
                            double y距離 = 6378137.0 * ((Convert.ToDouble(n[1])) - (Convert.ToDouble(LiveParameter.Lat))) * Math.PI / 180;
                            int 距離 = (int)Math.Ceiling(Math.Sqrt(Math.Pow(6378137.0 * ((Convert.ToDouble(n[2])) - (Convert.ToDouble(LiveParameter.Lon))) * Math.PI / 180 * Math.Cos(Convert.ToDouble(LiveParameter.Lat) * Math.PI / 180), 2) + Math.Pow(y距離, 2)));
                            if (距離 < meter)
                            {
                                NonTransFlag = true;
                            }
                        }
                    }
                    if (NonTransFlag)
                    {
                        TransmissionGPS = true;
                        Invoke(new Action(() => LocationDisplay.Text = Display));
                        ChangeState("非送信地帯");
                        SendLocationDisplay(LocationDisplayOffline, LocationDisplayOffline2);
                    }
                    else
                    {
                        // On leaving a zone, the state is cleared and DestinationFlagNo is reset
                        // to -1 so the pass-by check in DestinationThrowTimer_DoWork scans again.
                        if (TransmissionGPS || Status.Text == "非送信地帯")
                        {
                            TransmissionGPS = false;
                            DestinationFlagNo = -1;
                            ChangeState("");
                        }
                    }
                }
                catch
                {

                }
                Thread.Sleep(250);
            }
        }
        /// <summary>
        /// Every 2 seconds, computes the ellipsoidal distance and compass direction to the selected
        /// destination, updates the labels, and posts the approach and arrival messages once each.
        /// </summary>
        private void DestinationAlertTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    // "--.-------" is the placeholder shown when no destination is set, so nothing
                    // is computed then.
                    if (DesLat.Text != "--.-------")
                    {
                        // A change in destination latitude is treated as a new destination, and
                        // every one-shot flag is cleared so the messages can fire again.
                        if (NavigationLat != Convert.ToDouble(DesLat.Text))
                        {
                            NavigationFlag = 0;
                            NavigationArrivalFlag = 0;
                            NavigationStartFlag = 0;
                            DestinationStartFlag = 0;
                        }

                        NavigationLat = Convert.ToDouble(DesLat.Text);
                        Coordinate coord1 = new Coordinate(double.Parse(LiveParameter.Lat), double.Parse(LiveParameter.Lon));
                        Coordinate coord2 = new Coordinate(double.Parse(DesLat.Text), double.Parse(DesLon.Text));
                        Distance d = new Distance(coord1, coord2, CoordinateSharp.Shape.Ellipsoid);
                        int Meters = (int)d.Meters;
                        String Directions = "";

                        DirectionJ = DistanceBetweenPlaces(LiveParameter.Lat, LiveParameter.Lon, DesLat.Text, DesLon.Text);
                        // Maps the eight Japanese compass points from DistanceBetweenPlaces to
                        // English labels. Any other value leaves Directions empty.
                        if (DirectionJ == "北")
                        {
                            Directions = "North";
                        }
                        if (DirectionJ == "北東")
                        {
                            Directions = "Northeast";
                        }
                        if (DirectionJ == "東")
                        {
                            Directions = "East";
                        }
                        if (DirectionJ == "南東")
                        {
                            Directions = "Southeast";
                        }
                        if (DirectionJ == "南")
                        {
                            Directions = "South";
                        }
                        if (DirectionJ == "南西")
                        {
                            Directions = "Southwest";
                        }
                        if (DirectionJ == "西")
                        {
                            Directions = "West";
                        }
                        if (DirectionJ == "北西")
                        {
                            Directions = "Northwest";
                        }
                        this.Invoke(new Action(() =>
                        {
                            Direction.Text = Directions;
                            Distance.Text = Class.Digit.ThreeDigit(Meters);
                        }));
                        // The approach message is armed only after the position has been outside
                        // DestinationRadius at least once. Starting inside the radius therefore
                        // never triggers an immediate announcement.
                        if (NavigationStartFlag == 0)
                        {
                            if (Meters > (int)Settings.Default.DestinationRadius)
                            {
                                NavigationStartFlag = 1;
                            }
                        }
                        else
                        {
                            // Crossing into DestinationRadius posts the expectation message once,
                            // with $destination, $distance and $remarks filled in.
                            if (Meters < (int)Settings.Default.DestinationRadius && NavigationFlag == 0)
                            {
                                NavigationFlag = 1;
                                string _Tx = Settings.Default.DestinationExpectation;
                                if (_Tx.Contains("$destination"))
                                {
                                    _Tx = _Tx.Replace("$destination", DestinationListBox.Text);
                                }
                                if (_Tx.Contains("$distance"))
                                {
                                    _Tx = _Tx.Replace("$distance", Meters.ToString());
                                }
                                if (_Tx.Contains("$remarks"))
                                {
                                    _Tx = _Tx.Replace("$remarks", DesRemarks.Text);
                                }
                                PostMessage(_Tx);
                            }
                            int arrival;
                            // The arrival threshold comes from the DesRed text box; unparseable
                            // text gives 0, and no distance is below 0, so arrival never fires
                            // then.
                            int.TryParse(DesRed.Text, out arrival);
                            if (Meters < arrival && NavigationArrivalFlag == 0)
                            {
                                NavigationArrivalFlag = 1;
                                string _Tx = Settings.Default.DestinationArrival;
                                if (_Tx.Contains("$destination"))
                                {
                                    _Tx = _Tx.Replace("$destination", DestinationListBox.Text);
                                }
                                if (_Tx.Contains("$remarks"))
                                {
                                    _Tx = _Tx.Replace("$remarks", DesRemarks.Text);
                                }
                                PostMessage(_Tx);
                                // After arrival, DestinationChange may advance to the next
                                // destination.
                                if (Settings.Default.DestinationChange)
                                {
                                    DestinationChange();
                                }
                            }
                        }
                    }
                }
                catch
                {

                }
                Thread.Sleep(2000);
            }
        }
        /// <summary>
        /// Remembers the destination just reached, waits 6 seconds on a pool thread, then on the UI
        /// thread moves the selection to the next destination mode or list entry and announces it.
        /// </summary>
        private void DestinationChange()
        {
            LastDestination = DestinationListBox.Text;
            Task.Run(() =>
            {
                Thread.Sleep(6000);
                this.Invoke(new Action(() =>
                {
                    bool _num = false;
                    // The radio buttons form a chain: Des2 moves to Des3, Des3 to Des4, Des4 to
                    // Des5. Des1 and Des5 are final, and _num marks that nothing new is announced.
                    if (Des1.Checked)
                    {
                        _num = true;
                    }
                    else
                    {
                        if (Des2.Checked)
                        {
                            Des3.Checked = true;
                        }
                        else
                        {
                            if (Des3.Checked)
                            {
                                Des4.Checked = true;
                            }
                            else
                            {
                                if (Des4.Checked)
                                {
                                    Des5.Checked = true;
                                }
                                else
                                {
                                    if (Des5.Checked)
                                    {
                                        _num = true;
                                    }
                                    else
                                    {

                                        // In list mode the next list entry is selected. After the
                                        // last entry it wraps to index 0 and suppresses the
                                        // announcement.
                                        if (Des6.Checked)
                                        {
                                            int no = DestinationListBox.SelectedIndex + 1;
                                            if (DestinationListBox.Items.Count != no)
                                            {
                                                DestinationListBox.SelectedIndex = no;
                                            }
                                            else
                                            {
                                                DestinationListBox.SelectedIndex = 0;
                                                _num = true;
                                            }
                                            // An entry with zero coordinates resets the selection
                                            // to the first entry without announcing.
                                            if (DesLat.Text == "0" || DesLon.Text == "0")
                                            {
                                                DestinationListBox.SelectedIndex = 0;
                                                _num = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                    }
                    if (!_num && DesLat.Text != "0" && DesLon.Text != "0")
                    {
                        string _Tx = Settings.Default.NextDestination.Replace("$NextDestination", DestinationListBox.Text);
                        Bouyomi(_Tx, true, false);
                    }
                }));
            });
        }
        /// <summary>
        /// Every 2 seconds, checks list destinations for one within DestinationRadius and posts a
        /// pass-by message for it, then holds that index until the position leaves its radius.
        /// </summary>
        private void DestinationThrowTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (DestinationList.Count > 0)
                    {
                        if (DestinationFlagNo == -1)
                        {
                            // Rows hold name at index 0, latitude at 1, longitude at 2 and remarks
                            // at 4; distance uses the same flat-earth formula as the zone check.
                            for (int i = 0; i < DestinationList.Count; i++)
                            {
                                double y距離 = 6378137.0 * ((Convert.ToDouble(DestinationList[i][1])) - (Convert.ToDouble(LiveParameter.Lat))) * Math.PI / 180;
                                int 距離 = (int)Math.Ceiling(Math.Sqrt(Math.Pow(6378137.0 * ((Convert.ToDouble(DestinationList[i][2])) - (Convert.ToDouble(LiveParameter.Lon))) * Math.PI / 180 * Math.Cos(Convert.ToDouble(LiveParameter.Lat) * Math.PI / 180), 2) + Math.Pow(y距離, 2)));
                                if (Settings.Default.DestinationThrew)
                                {
                                    if ((decimal)距離 < Settings.Default.DestinationRadius)
                                    {
                                        // Skipped are the destination last announced or reached,
                                        // the one currently selected, and rows whose latitude is
                                        // zero.
                                        if (LastDestination != DestinationList[i][0].ToString())
                                        {
                                            if (DestinationListBox.Text != DestinationList[i][0].ToString())
                                            {
                                                if (Convert.ToDouble(DestinationList[i][1]) != 0)
                                                {
                                                    DestinationFlagNo = i;
                                                    // DestinationStartFlag is still 0 on the first pass
                                                    // after the list fills. A destination already in
                                                    // range at that point is only recorded, not
                                                    // announced.
                                                    if (DestinationStartFlag != 0)
                                                    {
                                                        string r = Settings.Default.DestinationThrewRe;
                                                        if (r.Contains("$destination"))
                                                        {
                                                            r = r.Replace("$destination", DestinationList[i][0].ToString());
                                                        }
                                                        if (r.Contains("$distance"))
                                                        {
                                                            r = r.Replace("$distance", 距離.ToString());
                                                        }
                                                        if (r.Contains("$remarks"))
                                                        {
                                                            r = r.Replace("$remarks", DestinationList[i][4].ToString());
                                                        }
                                                        // Recording the name in LastDestination stops the
                                                        // same place from being announced again while
                                                        // nearby.
                                                        LastDestination = DestinationList[i][0].ToString();
                                                        PostMessage(r);
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            double y距離 = 6378137.0 * ((Convert.ToDouble(DestinationList[DestinationFlagNo][1])) - (Convert.ToDouble(LiveParameter.Lat))) * Math.PI / 180;
                            int 距離 = (int)Math.Ceiling(Math.Sqrt(Math.Pow(6378137.0 * ((Convert.ToDouble(DestinationList[DestinationFlagNo][2])) - (Convert.ToDouble(LiveParameter.Lon))) * Math.PI / 180 * Math.Cos(Convert.ToDouble(LiveParameter.Lat) * Math.PI / 180), 2) + Math.Pow(y距離, 2)));
                            // Once outside the held destination's radius, the index is released
                            // and the next pass scans the whole list again.
                            if (距離 > (int)Settings.Default.DestinationRadius)
                            {
                                DestinationFlagNo = -1;
                            }
                        }
                        DestinationStartFlag = 1;
                    }
                }
                catch
                {

                }
                Thread.Sleep(2000);
            }
        }

        /// <summary>
        /// Toggles the destination editor window: it opens a new one if none is open, otherwise
        /// closes it. In list mode the current selection is saved so it can be restored after the
        /// list is reloaded.
        /// </summary>
        public void DestinationRegist_Click(object sender, EventArgs e)
        {
            if (_Destination == null)
            {
                if (Des6.Checked)
                {
                    DestinationListBoxSelected = DestinationListBox.Text;
                }
                _Destination = new Destination(this);
                _Destination.FormClosed += Destination_FormClosed;
                _Destination.Show();
                NonTransmissionToolStripMenuItem.Checked = true;
            }
            else
            {
                _Destination.Close();
            }

        }

        /// <summary>
        /// Clears the editor reference so the next click opens a fresh window.
        /// </summary>
        public void Destination_FormClosed(object sender, FormClosedEventArgs e)
        {
            NonTransmissionToolStripMenuItem.Checked = false;
            _Destination.Hide();
            _Destination = null;

            // In list mode, the saved selection is restored if it still exists in the list,
            // otherwise the first entry is selected.
            if (Des6.Checked)
            {
                if (!string.IsNullOrEmpty(DestinationListBoxSelected) && DestinationListBox.Items.Contains(DestinationListBoxSelected))
                {
                    DestinationListBox.Text = DestinationListBoxSelected;
                }
                else
                {
                    DestinationListBox.SelectedIndex = 0;
                }
            }
            // Zones and destinations are reloaded after editing so the background loops see the
            // changes.
            Database.MoveNonTransmissionZone();
            LoadDestination();
            LoadDestinationList();
        }

    }
}
