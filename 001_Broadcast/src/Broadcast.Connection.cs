using Broadcast.Class;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using WebSocket4Net;

namespace Broadcast
{
    /// <summary>
    /// サイトとの接続：ログイン、番組セッション（システムWebSocket）、コメントWebSocket、
    /// 配信の開始と終了、次枠、受信専用画面とBlueskyへの送信
    /// </summary>
    public partial class Broadcast
    {
        // コメントWebSocketとシステムWebSocket（投稿結果）から受け取ったJSON、CommentParseTimerが順に処理する
        private readonly ConcurrentQueue<string> ReceivedMessages = new ConcurrentQueue<string>();

        // ログイン処理中は接続を待たせる
        private bool LoginRunning;

        // 回線速度の低下でOBSを終了した再接続では、ツールを起動し直す
        private bool ToolRestart;

        // アクセストークンの更新用
        private string RefreshToken = "";
        private DateTime TokenExpire = DateTime.MaxValue;

        #region ログイン

        /// <summary>
        /// Signs in with LoginID and Password on a worker thread. A reply without a token, with
        /// Authentication set, asks for the one-time code and sends it. LoginFlag is true once signed
        /// in, and a call does nothing until a caller clears it.
        /// </summary>
        public void Login()
        {
            if (LoginFlag || LoginRunning)
            {
                return;
            }
            LoginRunning = true;
            Task.Run(() =>
            {
                try
                {
                    ChangeState("ログイン中");
                    JToken data = SignIn();
                    if (data == null)
                    {
                        ChangeState("ログイン失敗");
                        Bouyomi("ログインに失敗しました。", true, false);
                        return;
                    }
                    SetToken(data);

                    // セッションはヘッダー、クッキー、WebSocketのクッキーの全てに使う
                    string session = data["session"]?.ToString() ?? "";
                    LiveParameter.Session = session;
                    foreach (string server in new[] { Properties.Settings.Default.NicoServer, Properties.Settings.Default.NicoLiveServer, Properties.Settings.Default.NicoApiServer })
                    {
                        try
                        {
                            LiveParameter.Container.Add(new Uri(server), new Cookie("user_session", session));
                        }
                        catch
                        {
                        }
                    }
                    cookie.Clear();
                    cookie.Add(new KeyValuePair<string, string>("user_session", session));

                    string userId = data["userId"]?.ToString();
                    if (!string.IsNullOrEmpty(userId))
                    {
                        Properties.Settings.Default.UserID = userId;
                    }
                    LoginFlag = true;
                    ChangeState("ログイン完了");

                    // 起動時の引数で指定された番組へ
                    if (!string.IsNullOrEmpty(ChangeLive))
                    {
                        LiveParameter.ChangeLiveID = ChangeLive;
                        ChangeLive = "";
                    }

                    Invoke(new Action(() =>
                    {
                        if (RefreshTokenTimer != null && !RefreshTokenTimer.IsBusy)
                        {
                            RefreshTokenTimer.RunWorkerAsync();
                        }
                        if (GetFavoriteTimer != null && !GetFavoriteTimer.IsBusy)
                        {
                            GetFavoriteTimer.RunWorkerAsync();
                        }
                    }));
                }
                catch
                {
                }
                finally
                {
                    LoginRunning = false;
                }
            });
        }

        // サインインして、トークンとセッションを持つdataを返す（失敗はnull）
        private JToken SignIn()
        {
            using (HttpClientHandler handler = new HttpClientHandler { CookieContainer = LiveParameter.Container })
            using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(15) })
            {
                client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", LiveParameter.Version);
                string res = PostForm(client, _URL.Login, new Dictionary<string, string>
                {
                    ["mail_tel"] = Properties.Settings.Default.LoginID,
                    ["password"] = Properties.Settings.Default.Password
                });
                if (!_JsonErrCodeCheck.ErrCodeCheck(res))
                {
                    return null;
                }
                JToken data = JObject.Parse(res)["data"];

                // 2段階認証
                if (data?["accessToken"] == null && Properties.Settings.Default.Authentication)
                {
                    string code = "";
                    Invoke(new Action(() =>
                    {
                        code = Microsoft.VisualBasic.Interaction.InputBox("確認コードを入力して下さい。", "2段階認証ログイン");
                    }));
                    if (string.IsNullOrEmpty(code))
                    {
                        return null;
                    }
                    res = PostForm(client, _URL.LoginMfa, new Dictionary<string, string> { ["otp"] = code });
                    if (!_JsonErrCodeCheck.ErrCodeCheck(res))
                    {
                        return null;
                    }
                    data = JObject.Parse(res)["data"];
                }
                return data?["accessToken"] == null ? null : data;
            }
        }

        private static string PostForm(HttpClient client, string url, Dictionary<string, string> form)
        {
            try
            {
                using (HttpResponseMessage response = client.PostAsync(url, new FormUrlEncodedContent(form)).Result)
                {
                    return response.Content.ReadAsStringAsync().Result;
                }
            }
            catch
            {
                return "";
            }
        }

        // expiresInの1分前に更新する
        private void SetToken(JToken data)
        {
            LiveParameter.AccessToken = data["accessToken"].ToString();
            RefreshToken = data["refreshToken"]?.ToString() ?? "";
            TokenExpire = int.TryParse(data["expiresIn"]?.ToString(), out int expiresIn)
                ? DateTime.Now.AddSeconds(expiresIn - 60)
                : DateTime.MaxValue;
        }

        private void OpenLoginSetting()
        {
            if (_LoginSetting == null)
            {
                _LoginSetting = new Login(Bounds.Size, Bounds.Location);
                _LoginSetting.FormClosed += LoginSetting_FormClosed;
                _LoginSetting.Show();
            }
            else
            {
                _LoginSetting.Activate();
            }
        }

        private void LoginSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            _LoginSetting = null;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.LoginID) && !string.IsNullOrEmpty(Properties.Settings.Default.Password))
            {
                LoginFlag = false;
                Login();
            }
        }

        // アクセストークンの期限が来たら更新、更新できなければログインし直す
        private void RefreshTokenTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                Thread.Sleep(60000);
                try
                {
                    if (LoginFlag && DateTime.Now >= TokenExpire)
                    {
                        JToken data = null;
                        using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
                        {
                            client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", LiveParameter.Version);
                            string res = PostForm(client, _URL.Token, new Dictionary<string, string>
                            {
                                ["grant_type"] = "refresh_token",
                                ["refresh_token"] = RefreshToken
                            });
                            if (_JsonErrCodeCheck.ErrCodeCheck(res))
                            {
                                data = JObject.Parse(res)["data"];
                            }
                        }
                        if (data?["accessToken"] != null)
                        {
                            SetToken(data);
                        }
                        else
                        {
                            LoginFlag = false;
                            Login();
                        }
                    }
                }
                catch
                {
                }
            }
        }

        #endregion

        #region 番組への接続

        /// <summary>
        /// Watches LiveParameter.ChangeLiveID: a new ID is stored as LiveID and connected to. The same
        /// ID again is a reconnect, which keeps the comments; another ID clears them first.
        /// </summary>
        private void ConnectTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                try
                {
                    if (!string.IsNullOrEmpty(LiveParameter.ChangeLiveID) && !LoginRunning)
                    {
                        string liveId = _GetLiveID.LiveID(LiveParameter.ChangeLiveID);
                        LiveParameter.ChangeLiveID = "";
                        if (!string.IsNullOrEmpty(liveId))
                        {
                            FirstStart = liveId != Database.LoadSettings("LiveID");
                            if (FirstStart)
                            {
                                if (LiveParameter.StartLive)
                                {
                                    OnLiveStop(false);
                                }
                                ViewClear();
                                DataGridView2clear();
                                // コメント番号とコメントした人の記録は番組ごと
                                Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "CahtIDLog", "('Key' TEXT, 'Name' TEXT, 'UserID' TEXT, 'Date' TEXT)");
                                Database.RemakeTable(Properties.Settings.Default.DataSourceUserData, "CahtLog", "('UserID' TEXT)");
                                Properties.Settings.Default.CommentCount = "0";
                                Properties.Settings.Default.WatchCount = "0";
                                adPoints = 0;
                                giftPoints = 0;
                                res_from_Chat = 0;
                                ThreadsChat = "";
                                webSocketChat = "";
                                IsOfficial = false;
                                IsChannel = false;
                                IsArchive = false;
                                InExtend = false;
                            }
                            IsCaster = false;
                            IsReserved = false;
                            NonConnect = false;
                            OnDisconnect = false;
                            ManualDisconnect = false;
                            Connected = false;
                            WaitTime = 0;
                            Database.SaveSettings("LiveID", liveId);
                            ChangeState("接続中");
                            ConnectServer();
                        }
                    }
                }
                catch
                {
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Reads the programme's information through the site API into the fields and panels the
        /// window shows. False when the API gives no answer.
        /// </summary>
        private bool LiveInfo()
        {
            string liveId = Database.LoadSettings("LiveID");
            string res;
            using (OAuth oauth = new OAuth())
            {
                res = oauth.GetNicoPage(_URL.OAuthAPI + _URL.Programinfo + "?nicoliveProgramId=" + liveId + "&fields=program,programProvider,socialGroup", 15);
            }
            DebugLog("↓ " + res);
            if (!_JsonErrCodeCheck.ErrCodeCheck(res))
            {
                return false;
            }
            JToken data = JObject.Parse(res)["data"];
            JToken program = data["program"];
            JToken provider = data["programProvider"];
            JToken group = data["socialGroup"];

            TitleText = program?["title"]?.ToString() ?? "";
            description = program?["description"]?.ToString() ?? "";
            owner_name = provider?["name"]?.ToString() ?? "";
            BroadcasterName = owner_name;
            LiveParameter.OwnerID = provider?["programProviderId"]?.ToString() ?? "";
            string type = provider?["type"]?.ToString() ?? "user";
            IsChannel = type == "channel";
            if (type == "official")
            {
                IsOfficial = true;
            }
            default_community = group?["socialGroupId"]?.ToString() ?? LiveParameter.OwnerID;
            CommunityName = group?["name"]?.ToString() ?? "";
            Level = group?["level"]?.ToString() ?? "";
            isMemberOnly = (bool?)program?["isMemberOnly"] ?? false;

            // RESERVED：開始前、ENDED：終了済み（タイムシフト）
            string status = program?["status"]?.ToString() ?? "";
            IsReserved = status == "RESERVED";
            NonConnect = status == "ENDED";
            if (NonConnect)
            {
                IsArchive = true;
            }
            if (long.TryParse(program?["beginAt"]?.ToString(), out start_time) && long.TryParse(program?["endAt"]?.ToString(), out long endTime))
            {
                TimeSpan utc = new TimeSpan(0, 0, UTC.SetUTC());
                StartTime = UnixEpoch.FromUnixTime(start_time) + utc;
                EndTime = UnixEpoch.FromUnixTime(endTime) + utc;
            }

            IsCaster = !string.IsNullOrEmpty(LiveParameter.OwnerID) && LiveParameter.OwnerID == Properties.Settings.Default.UserID;
            string community = string.IsNullOrEmpty(CommunityName) ? TitleText : CommunityName;
            Properties.Settings.Default.InfoDescription = description;
            if (IsCaster)
            {
                Database.SaveSettings("OwnerLiveID", liveId);
                LiveParameter.NextLiveID = liveId;
                Properties.Settings.Default.OwnerName = owner_name;
                Properties.Settings.Default.CommunityName = community;
                Properties.Settings.Default.Description = description;
            }
            Invoke(new Action(() =>
            {
                label18.Text = owner_name;
                label16.Text = community;
                RemoveItem(TitleText, liveId);
            }));
            CommunityInfo(default_community);
            return true;
        }

        /// <summary>
        /// Sets the broadcast's state through the site API: "start" puts it on air, "end" ends it.
        /// True when the site accepts.
        /// </summary>
        private async Task<bool> LiveState(string state)
        {
            string res = await SiteApi(HttpMethod.Put,
                _URL.OAuthAPI + _URL.Programs + "/segment?userId=" + Properties.Settings.Default.UserID + "&nicoliveProgramId=" + Database.LoadSettings("LiveID"),
                new JObject { ["state"] = state == "start" ? "on_air" : state }).ConfigureAwait(false);
            DebugLog("↓ " + res);
            return _JsonErrCodeCheck.ErrCodeCheck(res);
        }

        // サイトAPIへ（アクセストークン付き）、失敗は""
        private static async Task<string> SiteApi(HttpMethod method, string url, JObject body)
        {
            try
            {
                using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
                using (HttpRequestMessage request = new HttpRequestMessage(method, url))
                {
                    client.DefaultRequestHeaders.TryAddWithoutValidation("User-Agent", LiveParameter.Version);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                    if (body != null)
                    {
                        request.Content = new StringContent(body.ToString(Newtonsoft.Json.Formatting.None), Encoding.UTF8, "application/json");
                    }
                    using (HttpResponseMessage response = await client.SendAsync(request).ConfigureAwait(false))
                    {
                        return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// The programme has begun for this window: as caster the buttons show the live, and on a
        /// programme's first start the start message, the launcher and the streaming tool run; the
        /// tool also on the reconnect after the low-bandwidth alarm ended it (ToolRestart).
        /// </summary>
        private void StartLive()
        {
            TimerStart = true;
            if (LiveParameter.StartLive && IsCaster)
            {
                Invoke(new Action(() =>
                {
                    ToolStripStart.Text = "配信一時停止";
                    ToolStripStart.Image = Properties.Resources.Stop_on;
                    ToolStripStartLive.Text = "配信一時停止";
                    ToolStripStartLive.Image = Properties.Resources.Stop_on_Black;
                    if (_MenuPanel != null)
                    {
                        _MenuPanel.StartLive.Text = "配信中";
                        MenuPanelColorChange(_MenuPanel.StartLive, Properties.Settings.Default.MenuPanelFontColorOn);
                    }
                    if (_CommentViewer != null)
                    {
                        _CommentViewer.StartLive.Text = "配信一時停止";
                        _CommentViewer.StartLive.Image = Properties.Resources.Stop_on_Black;
                    }
                }));
                ChangeState("配信中");
                if (FirstStart)
                {
                    if (!string.IsNullOrEmpty(Properties.Settings.Default.TalkStart))
                    {
                        Bouyomi(Properties.Settings.Default.TalkStart, true, false);
                    }
                    StartLauncher("配信開始時");
                }
                if ((FirstStart || ToolRestart) && UseBroadcast.Checked)
                {
                    ToolRestart = false;
                    if (Properties.Settings.Default.NAir_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.NAirPath))
                    {
                        NAirStart();
                    }
                    else if (Properties.Settings.Default.OBS_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.OBSPath))
                    {
                        OBSStart();
                    }
                    else if (Properties.Settings.Default.Xsplit_radioButton && !string.IsNullOrEmpty(Properties.Settings.Default.XsplitPath))
                    {
                        XsplitStart();
                    }
                }
            }
            else
            {
                ChangeState("視聴中");
                if (IsArchive)
                {
                    Database.SaveSettings("ArchiveID", Database.LoadSettings("LiveID"));
                }
            }
            StartPostMessage();
            AndroidConnect();
        }

        /// <summary>
        /// The window leaves the live: buttons back to 配信開始. end is true when the broadcast itself
        /// has ended: the streaming tool stops, the launcher runs, and the automatic next slot is
        /// taken unless the caster ended it by hand.
        /// </summary>
        private void OnLiveStop(bool end)
        {
            bool caster = LiveParameter.StartLive && IsCaster;
            LiveParameter.StartLive = false;
            bViewing = false;
            IsConnected = false;
            TimerStart = false;
            Invoke(new Action(() =>
            {
                Keepalive.Stop();
                KeepaliveCheck.Stop();
                ToolStripStart.Text = "配信開始";
                ToolStripStart.Image = Properties.Resources.Start_on;
                ToolStripStartLive.Text = "配信開始";
                ToolStripStartLive.Image = Properties.Resources.Start_on_Black;
                if (_MenuPanel != null)
                {
                    _MenuPanel.StartLive.Text = "配信開始";
                    MenuPanelColorChange(_MenuPanel.StartLive, Properties.Settings.Default.MenuPanelFontColorOff);
                }
                if (_CommentViewer != null)
                {
                    _CommentViewer.StartLive.Text = "配信開始";
                    _CommentViewer.StartLive.Image = Properties.Resources.Start_on_Black;
                }
            }));
            if (end && caster)
            {
                if (UseBroadcast.Checked)
                {
                    StopBroadcast();
                }
                StartLauncher("配信終了時");
                if (!ManualDisconnect && AutoNextLive.Checked)
                {
                    NextLivePost();
                    Invoke(new Action(() => NextLive_Click(this, EventArgs.Empty)));
                }
            }
        }

        /// <summary>
        /// Ends the caster's broadcast through the site API.
        /// </summary>
        private void Disconnect()
        {
            if (!IsCaster)
            {
                return;
            }
            ManualDisconnect = true;
            ChangeState("配信終了処理中");
            bool ended = false;
            try
            {
                ended = LiveState("end").Result;
            }
            catch
            {
            }
            if (ended)
            {
                if (!string.IsNullOrEmpty(Properties.Settings.Default.TalkStop))
                {
                    Bouyomi(Properties.Settings.Default.TalkStop, true, false);
                }
                OnLiveStop(true);
                WebSocketClose();
                ChangeState("配信終了");
            }
            else
            {
                ManualDisconnect = false;
                if (!string.IsNullOrEmpty(Properties.Settings.Default.TalkStopError))
                {
                    Bouyomi(Properties.Settings.Default.TalkStopError, true, false);
                }
                ChangeState("配信終了失敗");
            }
        }

        /// <summary>
        /// Takes the next slot through the site API by reusing NextLiveID, with the favourite title
        /// picked in TitleBox (else the current title) and $Count replaced. On success it connects;
        /// on failure the next click opens the booking window in automatic mode (at once with the
        /// automatic next slot on).
        /// </summary>
        private async Task GetNextLiveAsync()
        {
            ChangeState("次枠取得中");
            string title = TitleText;
            Invoke(new Action(() =>
            {
                if (TitleBox.SelectedIndex > 0)
                {
                    title = TitleBox.Text;
                }
            }));
            int count = 0;
            Database.SetCount(ref count);
            title = title.Replace("$Count", count.ToString());

            // クリックからUIスレッドで呼ばれる：送信はスレッドプールで（UIスレッドから始めると送信が止まることがある）
            string res = await Task.Run(() => SiteApi(HttpMethod.Post,
                _URL.OAuthAPI + _URL.Programs + "?userId=" + Properties.Settings.Default.UserID,
                new JObject { ["reuseProgramId"] = LiveParameter.NextLiveID, ["title"] = title })).ConfigureAwait(false);
            DebugLog("↓ " + res);
            string liveId = "";
            try
            {
                if (_JsonErrCodeCheck.ErrCodeCheck(res))
                {
                    liveId = JObject.Parse(res)["data"]["programId"].ToString();
                }
            }
            catch
            {
            }

            if (string.IsNullOrEmpty(liveId))
            {
                WakuFailed = true;
                ChangeState("次枠取得失敗");
                Invoke(new Action(() =>
                {
                    WakutoriClose();
                    OnNextWaku.Visible = false;
                    if (AutoNextLive.Checked)
                    {
                        Bouyomi(Properties.Settings.Default.AutoNextWakuFailed, true, false);
                        NextLive_Click(this, EventArgs.Empty);
                    }
                }));
                return;
            }

            if (Properties.Settings.Default.AutoCountUp)
            {
                Database.SaveCount(count + 1);
            }
            LiveParameter.NextLiveID = liveId;
            if (!string.IsNullOrEmpty(Properties.Settings.Default.TalkNamaGet))
            {
                Bouyomi(Properties.Settings.Default.TalkNamaGet, true, false);
            }
            if (!string.IsNullOrEmpty(Properties.Settings.Default.NextLiveRe))
            {
                Bouyomi(Properties.Settings.Default.NextLiveRe, true, false);
            }
            Invoke(new Action(() =>
            {
                WakutoriClose();
                OnNextWaku.Visible = false;
            }));
            LiveParameter.ChangeLiveID = liveId;
        }

        /// <summary>
        /// Shortly before the end, looks for the caster's reserved programme and moves to it; the
        /// connection then opens the reservation timer.
        /// </summary>
        private void CheckReserved()
        {
            Task.Run(() =>
            {
                try
                {
                    string res;
                    using (OAuth oauth = new OAuth())
                    {
                        res = oauth.GetNicoPage(string.Format(_URL.OAuthAPI + _URL.Reserved, Properties.Settings.Default.UserID), 10);
                    }
                    DebugLog("↓ " + res);
                    if (_JsonErrCodeCheck.ErrCodeCheck(res))
                    {
                        string liveId = JObject.Parse(res)["data"]["programId"].ToString();
                        if (!string.IsNullOrEmpty(liveId) && liveId != Database.LoadSettings("LiveID"))
                        {
                            if (!string.IsNullOrEmpty(Properties.Settings.Default.MoveReservation))
                            {
                                Bouyomi(Properties.Settings.Default.MoveReservation, true, false);
                            }
                            LiveParameter.ChangeLiveID = liveId;
                        }
                    }
                }
                catch
                {
                }
            });
        }

        // $wakumachi：配信停止ボタンで止める前のカウント通知（設定の来場者数・コメント数、0ならReNo、MVP）
        private void GetWakusuTimer()
        {
            if (Properties.Settings.Default.WatchCountCheck)
            {
                PostMessage(Watch_Count.Text == "0" ? Properties.Settings.Default.WatchCountReNo : Properties.Settings.Default.WatchCountRe);
            }
            if (Properties.Settings.Default.CommentCountCheck)
            {
                PostMessage(CommentCount.Text == "0" ? Properties.Settings.Default.CommentCountReNo : Properties.Settings.Default.CommentCountRe);
            }
            if (Properties.Settings.Default.MVPCheck)
            {
                PostMessage(Properties.Settings.Default.MVPRe);
            }
        }

        private void ConnectionError(bool nonConnect, string where)
        {
            DebugLog("ConnectionError " + where);
            ChangeState(nonConnect ? "放送していません" : "接続失敗");
            if (!string.IsNullOrEmpty(Properties.Settings.Default.NonConnect))
            {
                Bouyomi(Properties.Settings.Default.NonConnect, true, false);
            }
        }

        #endregion

        #region WebSocket

        /// <summary>
        /// Opens the comment socket on the address the room message gave.
        /// </summary>
        private void StartConnection()
        {
            try
            {
                if (string.IsNullOrEmpty(webSocketChat))
                {
                    ConnectionError(NonConnect, "CommentWebSocket");
                    return;
                }
                CloseChat();
                wsChat = new WebSocket(webSocketChat, "", cookie, header, LiveParameter.Version, "", WebSocketVersion.Rfc6455, null, SslProtocols.Tls12, 0);
                wsChat.Opened += new EventHandler(OnOpenChat);
                wsChat.Error += new EventHandler<SuperSocket.ClientEngine.ErrorEventArgs>(OnError);
                wsChat.MessageReceived += new EventHandler<MessageReceivedEventArgs>(OnMessageChat);
                wsChat.AutoSendPingInterval = 30;
                wsChat.EnableAutoSendPing = true;
                StartConnect = true;
                wsChat.Open();
            }
            catch
            {
                ConnectionError(NonConnect, "StartConnection");
            }
        }

        // スレッドを要求して、過去ThreadNum件から受信する
        private void OnOpenChat(object sender, EventArgs e)
        {
            try
            {
                string Messages = "[{\"thread\":{\"thread\":\"" + ThreadsChat + "\",\"version\":\"20061206\",\"user_id\":\"" + Properties.Settings.Default.UserID +
                    "\",\"res_from\":-" + ThreadNum + ",\"with_global\":1,\"scores\":1,\"nicoru\":0}}]";
                wsChat.Send(Messages);
                DebugLog("↑chat " + Messages);
                Connected = true;
                AlertConnect = true;
                if (bViewing)
                {
                    Viewing();
                }
                else
                {
                    StartLive();
                }
            }
            catch
            {
            }
        }

        private void OnMessageChat(object sender, MessageReceivedEventArgs e)
        {
            ReceivedMessages.Enqueue(e.Message);
        }

        /// <summary>
        /// Handles the programme session's messages: seat, room, statistics, schedule, the result of
        /// an own post, and disconnect; ping is answered.
        /// </summary>
        private void OnMessageSystem(object sender, MessageReceivedEventArgs e)
        {
            try
            {
                DebugLog("↓system " + e.Message);
                JObject json = JObject.Parse(e.Message);
                JToken data = json["data"];
                switch (json["type"]?.ToString())
                {
                    case "ping":
                        WsSystemSend("{\"type\":\"pong\"}");
                        break;
                    case "seat":
                        if (int.TryParse(data?["keepIntervalSec"]?.ToString(), out int sec) && sec > 0)
                        {
                            keepInterval = sec * 1000;
                        }
                        break;
                    case "room":
                        webSocketChat = data["messageServer"]["uri"].ToString();
                        ThreadsChat = data["threadId"].ToString();
                        YourPostKey = data["yourPostKey"]?.ToString() ?? "";
                        StartConnection();
                        break;
                    case "statistics":
                        int.TryParse(data["viewers"]?.ToString(), out comment_count);
                        int.TryParse(data["comments"]?.ToString(), out int comments);
                        int.TryParse(data["adPoints"]?.ToString(), out adPoints);
                        int.TryParse(data["giftPoints"]?.ToString(), out giftPoints);
                        Properties.Settings.Default.WatchCount = Digit.ThreeDigit(comment_count);
                        Properties.Settings.Default.CommentCount = Digit.ThreeDigit(comments);
                        Invoke(new Action(() =>
                        {
                            Watch_Count.Text = Properties.Settings.Default.WatchCount;
                            if (_CommentViewer != null)
                            {
                                _CommentViewer.Visitors.Text = "来場者数 " + Watch_Count.Text + " 名";
                            }
                        }));
                        break;
                    case "schedule":
                        StartTime = DateTimeOffset.Parse(data["begin"].ToString()).LocalDateTime;
                        EndTime = DateTimeOffset.Parse(data["end"].ToString()).LocalDateTime;
                        break;
                    case "postCommentResult":
                        ReceivedMessages.Enqueue(e.Message);
                        break;
                    case "disconnect":
                        OnDisconnect = true;
                        Connected = false;
                        ChangeState("切断されました（" + data?["reason"] + "）");
                        if (!ManualDisconnect)
                        {
                            OnLiveStop(LiveParameter.StartLive);
                        }
                        WebSocketClose();
                        break;
                }
            }
            catch
            {
            }
        }

        private void OnError(object sender, SuperSocket.ClientEngine.ErrorEventArgs e)
        {
            DebugLog("WebSocket " + e.Exception?.Message);
            if (sender == wsSystem && wsSystem.State != WebSocketState.Open)
            {
                ConnectionError(NonConnect, "SystemWebSocket");
            }
        }

        /// <summary>
        /// Closes both sockets; true when one of them was open.
        /// </summary>
        private bool WebSocketClose()
        {
            bool open = false;
            Connected = false;
            try
            {
                if (wsSystem != null)
                {
                    open = wsSystem.State == WebSocketState.Open;
                    wsSystem.Opened -= OnOpenSystem;
                    wsSystem.Error -= OnError;
                    wsSystem.MessageReceived -= OnMessageSystem;
                    wsSystem.Close();
                    wsSystem = null;
                }
            }
            catch
            {
            }
            return CloseChat() || open;
        }

        private bool CloseChat()
        {
            bool open = false;
            try
            {
                if (wsChat != null)
                {
                    open = wsChat.State == WebSocketState.Open;
                    wsChat.Opened -= OnOpenChat;
                    wsChat.Error -= OnError;
                    wsChat.MessageReceived -= OnMessageChat;
                    wsChat.Close();
                    wsChat = null;
                }
            }
            catch
            {
            }
            return open;
        }

        /// <summary>
        /// Turns the received messages, in order, into comments for OnComment. A thread message
        /// gives the last comment number before connecting: those up to it are past comments.
        /// </summary>
        private void CommentParseTimer_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                while (ReceivedMessages.TryDequeue(out string message))
                {
                    try
                    {
                        _JToken = JToken.Parse(message);
                        JToken chat;
                        string thread;
                        if (_JToken["type"]?.ToString() == "postCommentResult")
                        {
                            chat = _JToken["data"]["chat"];
                            thread = "postCommentResult";
                        }
                        else if (_JToken["chat"] != null)
                        {
                            chat = _JToken["chat"];
                            thread = chat["thread"]?.ToString() ?? "";
                        }
                        else
                        {
                            if (int.TryParse(_JToken["thread"]?["last_res"]?.ToString(), out last_res))
                            {
                                res_from_Chat = last_res;
                            }
                            continue;
                        }
                        int.TryParse(chat["premium"]?.ToString(), out int premium);
                        cmt = new Comment
                        {
                            Thread = thread,
                            Category = thread == "postCommentResult" ? thread : "chat",
                            No = chat["no"]?.ToString() ?? "0",
                            Vpos = chat["vpos"]?.ToString() ?? "",
                            Uid = chat["user_id"]?.ToString() ?? (thread == "postCommentResult" ? Properties.Settings.Default.UserID : "anonymity"),
                            Name = chat["name"]?.ToString() ?? "",
                            Text = chat["content"]?.ToString() ?? "",
                            Score = chat["score"]?.ToString() ?? "0",
                            IsPermium = premium == 1,
                            IsOperator = premium == 2,
                            IsOwner = premium == 3
                        };
                        OnComment(cmt);
                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(50);
            }
        }

        #endregion

        #region 受信専用画面（Bluetooth連携）・Bluesky

        /// <summary>
        /// Queues a line for the receive-only screen on the phone (BluetoothSend, written to the
        /// Bluetooth link), while the link is open.
        /// </summary>
        private void SendMessages(string chatUserID, string chatName, string chatMessage, int chatNo, bool re, string userComment, bool Flag = false)
        {
            if (!ConnectAndroidCommentViewer)
            {
                return;
            }
            BluetoothSend.Add("<Message><ID>" + OneLine(chatUserID) + "</ID><Name>" + OneLine(chatName) + "</Name><Text>" + OneLine(chatMessage) +
                "</Text><No>" + chatNo + "</No><Caster>" + re + "</Caster><Comment>" + OneLine(userComment) + "</Comment><Flag>" + Flag + "</Flag></Message>");
        }

        // 1行に収める
        private static string OneLine(string text)
        {
            return HttpUtility.HtmlEncode(text ?? "").Replace("\r", "").Replace("\n", "&#10;");
        }

        // 位置情報を送ってくるスマートフォンへ
        private void SendLocationPost(string message)
        {
            if (OnLocationPostGPS)
            {
                BluetoothSend.Add(message);
            }
        }

        /// <summary>
        /// Posts to Bluesky when its server, identifier and app password are set; the message
        /// template BlueskySendMessage, when set, is added below the text.
        /// </summary>
        private void PostBluesky(string message, bool link)
        {
            if (string.IsNullOrEmpty(Properties.Settings.Default.BlueskyServer) || string.IsNullOrEmpty(Properties.Settings.Default.BlueskyIdentifier) || string.IsNullOrEmpty(Properties.Settings.Default.BlueskyAppPass))
            {
                return;
            }
            if (!string.IsNullOrEmpty(Properties.Settings.Default.BlueskySendMessage))
            {
                message += "\n" + CommentReplace(Properties.Settings.Default.BlueskySendMessage).Replace("<br>", "\n").Replace("<br />", "\n");
            }
            Task.Run(() =>
            {
                Bluesky bs = new Bluesky();
                bs.Post(message, link);
            });
        }

        #endregion
    }
}
