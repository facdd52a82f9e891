using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The programme session's jobs on one started program, signed in as the caster on the stand-in
    // site: each goes on air by the next-slot menu (OnAir) and is then driven as the user or the
    // program's timers do, and is looked for on the site or in the stand-ins' records.
    public class SessionTests : IClassFixture<RepliesTests.Live>
    {
        private readonly RepliesTests.Live live;
        private readonly Inside inside;

        public SessionTests(RepliesTests.Live live)
        {
            this.live = live;
            inside = (Inside)live.Domain.CreateInstanceAndUnwrap(typeof(Inside).Assembly.FullName, typeof(Inside).FullName);
            live.Program.Set("LoginID", "replies@example.com");
            live.Program.Set("Password", "password");
            live.Program.Set("LogServer", live.Server + "/log/");
            live.Program.Set("NicoLiveServer", live.Server + "/live/");
        }

        [Fact]
        public void NextSlotIsTakenAndGoesOnAir()
        {
            string before = inside.Saved("LiveID");
            string id = OnAir();
            Assert.NotEqual(before, id);
            Assert.Equal("ON_AIR", (string)Programme(id)["status"]);
            Assert.Equal("配信中", inside.Get("Status.Text"));
        }

        [Fact]
        public void EndCommandEndsTheProgrammeOnTheSite()
        {
            string id = OnAir();
            live.Program.Set("PrivilegeCheck", true);
            live.Program.Set("Command11", true);
            live.Program.Set("Command10", true);
            Post(id, "/配信終了");
            Wait(() => (string)Programme(id)["status"] == "ENDED" && inside.Get("ToolStripStart.Text") == "配信開始", "not ended", () => inside.Get("Status.Text") + " " + Programme(id)["status"]);
            Assert.Equal("配信終了", inside.Get("Status.Text"));
        }

        [Fact]
        public void ProgrammeIdEnteredIsWatchedAndItsCommentsShown()
        {
            JToken owner = SignIn(live.Server, "other@example.com");
            string id = (string)Api(live.Server, HttpMethod.Post, "/api/v1/programs?userId=" + owner["userId"], "{\"title\":\"よその放送\"}", (string)owner["accessToken"])["programId"];
            inside.Enter("LVnum", live.Server + "/live/watch/" + id);
            Wait(() => inside.Saved("LiveID") == id && inside.Get("Status.Text") == "視聴中", "not watching " + id);
            Api(live.Server, HttpMethod.Put, "/api/v1/programs/broadcaster_comment?userId=" + owner["userId"] + "&nicoliveProgramId=" + id, "{\"text\":\"ようこそ\"}", (string)owner["accessToken"]);
            Wait(() => inside.Shown("ようこそ"), "no owner's comment");
            Assert.Equal("other", inside.Get("label18.Text"));
        }

        [Fact]
        public void ReservedProgrammeIsMovedToShortlyBeforeTheEnd()
        {
            OnAir();
            long begin = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600;
            string reserved = (string)Api(live.Server, HttpMethod.Post, "/api/v1/programs?userId=" + inside.Setting("UserID"), "{\"beginAt\":" + begin + "}", inside.Parameter("AccessToken"))["programId"];
            inside.Set("EndTime", DateTime.Now.AddSeconds(35));
            try
            {
                Wait(() => inside.Saved("LiveID") == reserved && inside.Get("_Reservations") != null, "no reserved programme");
            }
            finally
            {
                inside.Close("_Reservations");
            }
        }

        [Fact]
        public void FirstStartIsPostedToBluesky()
        {
            live.Program.Set("BlueskyServer", live.Server + "/bluesky");
            live.Program.Set("BlueskyIdentifier", "caster.example.com");
            live.Program.Set("BlueskyAppPass", "app-pass");
            live.Program.Set("BlueskyFirstPost", true);
            live.Program.Set("BlueskySendMessage", "");
            string id = OnAir();
            Wait(() => Record("bluesky.log").Contains("を開始しました。\\n" + live.Server + "/live/watch/" + id), "no post");
        }

        [Fact]
        public void StartAndHalfHourAreLogged()
        {
            string id = OnAir();
            Wait(() => Record("log/receiver.log").Contains("\t" + id + "\t"), "no start log");
            inside.Set("StartTime", DateTime.Now.AddMinutes(-30).AddSeconds(2));
            inside.Set("EndTime", DateTime.Now.AddMinutes(10));
            Wait(() => Record("log/Extension.log").Contains("\t" + id + "\t"), "no half-hour log");
        }

        [Fact]
        public void VersionWindowTellsOfANewerVersionInTheUpdateFeed()
        {
            live.Program.Set("UpdateServer", live.Server + "/update/");
            Directory.CreateDirectory(Path.Combine(live.Data, "update"));
            File.WriteAllText(Path.Combine(live.Data, "update", "Update.xml"), "<Update><Infomation><Version>9.9.9.9</Version></Infomation></Update>");
            live.Program.RunMethod("OpenVersion_Click");
            try
            {
                Wait(() => inside.Get("_Version.label2.Text") == "▶　新しいバージョンがあります。", "no update notice");
            }
            finally
            {
                inside.Close("_Version");
            }
        }

        [Fact]
        public void MusicFolderListIsUploadedAndARequestFromItsPageIsQueued()
        {
            string folder = Path.Combine(live.Data, "music"), user = inside.Setting("UserID"), app = inside.Setting("AppID");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "song.wav"), new byte[] { 82, 73, 70, 70, 40, 0, 0, 0, 87, 65, 86, 69, 102, 109, 116, 32, 16, 0, 0, 0, 1, 0, 1, 0, 68, 172, 0, 0, 136, 88, 1, 0, 2, 0, 16, 0, 100, 97, 116, 97, 4, 0, 0, 0, 0, 0, 0, 0 });
            live.Program.Set("PlaylistServer", live.Server + "/playlist/");
            live.Program.Set("JukeboxCheck", true);
            live.Program.Set("JukeboxDevice", "Default default");
            live.Program.Set("OpenTagList", true);
            live.Program.Set("JukeboxStartPlay", false);
            live.Program.Set("JukeboxPath1", folder);
            inside.Check("MusicFolderPath1", false);
            inside.Check("MusicFolderPath1", true);
            Wait(() => Record("playlist/data/" + user + ".xml").Contains("<No>1</No>") && Record("playlist/data/" + user + ".txt").StartsWith(app), "no uploaded list");
            // A viewer asks for the song on the list's public page.
            inside.Check("Request", true);
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            {
                string page = client.GetStringAsync(live.Server + "/playlist/?" + user).Result;
                string link = System.Text.RegularExpressions.Regex.Match(page, "href=\"(PlaylistControl.cgi[^\"]*)\"").Groups[1].Value.Replace("&amp;", "&");
                client.GetStringAsync(live.Server + "/playlist/" + link + "viewer-1").Wait();
            }
            Wait(() => inside.Get("QueList.Items.Count") == "1" && Record("playlist/Remote/" + app + ".txt") == "null", "no request queued");
        }

        [Fact]
        public void StopButtonPostsTheCountNoticesBeforeItEnds()
        {
            string id = OnAir();
            live.Program.Set("StopCount", true);
            live.Program.Set("WatchCountCheck", true);
            live.Program.Set("WatchCountRe", "来場者数$WatchCount人");
            live.Program.Set("CommentCountCheck", true);
            live.Program.Set("CommentCountRe", "コメント数$CommentCount");
            live.Program.Set("MVPCheck", true);
            live.Program.Set("MVPRe", "MVPは$MVP_Count回");
            Post(id, "こんにちは");
            live.Program.RunMethod("DisconnectLive");
            Wait(() => (string)Programme(id)["status"] == "ENDED", "not ended");
            // All three were posted before the end, with the default wait.
            string[] posts = Record("comments.log").Split('\n').Where(l => l.Contains("\t" + id + "\t") && !l.EndsWith("こんにちは")).Select(l => l.Split('\t').Last()).ToArray();
            Assert.True(posts.Length == 3, "posted before the end: " + string.Join(" ", posts));
            Assert.Equal("来場者数2人", posts[0]);
            // The caster's own post may be counted by then.
            Assert.Matches("^コメント数[12]$", posts[1]);
            Assert.Equal("MVPは1回", posts[2]);
        }

        [Fact]
        public void LowBandwidthEndsTheStreamingToolAndStartsItAgainOnTheReconnect()
        {
            OnAir();
            // OBS is a script recording its start, with its profile's service settings in place.
            string obs = Path.Combine(live.Data, "obs64.exe"), started = Path.Combine(live.Data, "obs.started");
            string service = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "obs-studio", "basic", "profiles", "無題", "service.json");
            File.WriteAllText(obs, "#!/bin/sh\necho \"$@\" >> \"" + started + "\"\n");
            Process.Start("chmod", "+x \"" + obs + "\"").WaitForExit();
            Directory.CreateDirectory(Path.GetDirectoryName(service));
            File.WriteAllText(service, "{}");
            live.Program.Set("OBS_radioButton", true);
            live.Program.Set("OBSPath", obs);
            live.Program.Set("OBS_Restart", true);
            live.Program.Set("NewtworkSpeedMin", decimal.MaxValue);
            live.Program.Set("NetworkMonitoring", true);
            inside.Check("UseBroadcast", true);
            try
            {
                // The first 30 s of a broadcast are not watched.
                inside.Set("SpeedWait", 30);
                Wait(() => Record("obs.started") == "--startstreaming\n", "the tool was not started again", () => Record("obs.started"));
            }
            finally
            {
                live.Program.Set("NetworkMonitoring", false);
                inside.Check("UseBroadcast", false);
                File.Delete(service);
            }
        }

        [Fact]
        public void UserInformationShowsTheCastersLevelAndFollowers()
        {
            live.Program.Set("NicoServer", live.Server + "/site/");
            OnAir();
            Wait(() => System.Text.RegularExpressions.Regex.IsMatch(inside.Get("label5.Text"), "^ID ：" + inside.Setting("UserID") + "  Fav[0-9]+  Lv1 （[0-9]+/100XP） $"), "no user information", () => inside.Get("label5.Text"));
            Assert.True(inside.Drawn("label5"), "the user information is drawn blank");
            foreach (string light in new[] { "NetworkSpeedLabel", "OnLiveStartLabel", "CommentServerLabel" })
            {
                Assert.True(inside.Drawn(light), "the status light " + light + " is drawn blank");
            }
        }

        [Fact]
        public void StartMessageIsPutInTheInfoBoxAndCommentsAreStillAnswered()
        {
            live.Program.Set("TalkStart", "開始メッセージのテスト");
            InfoBoxAndAnswers(OnAir, "開始メッセージのテスト");
        }

        [Fact]
        public void LowBandwidthAlarmIsPutInTheInfoBoxAndCommentsAreStillAnswered()
        {
            live.Program.Set("NetworkSpeedDown", "回線速度低下のテスト");
            live.Program.Set("NewtworkSpeedMin", (decimal)int.MaxValue);
            try
            {
                InfoBoxAndAnswers(() =>
                {
                    string id = OnAir();
                    // The 30 s the alarm waits after the start have passed; the upload stays below the least (set above any upload).
                    inside.Set("SpeedWait", 30);
                    live.Program.Set("NetworkMonitoring", true);
                    return id;
                }, "回線速度低下のテスト");
            }
            finally
            {
                live.Program.Set("NetworkMonitoring", false);
                // The low run is over, as the first 30 s of the next broadcast leave it.
                inside.Set("SpeedDownCount", 0);
                inside.Set("SpeedDownFlag", false);
            }
        }

        [Fact]
        public void ReconnectAskedByAViewerIsPutInTheInfoBoxAndCommentsAreStillAnswered()
        {
            live.Program.Set("PrivilegeCheck", true);
            live.Program.Set("Command11", true);
            live.Program.Set("Command9", true);
            live.Program.Set("ReloadMessage", "再接続のテスト");
            InfoBoxAndAnswers(() =>
            {
                string id = OnAir();
                Post(id, "/再接続");
                return id;
            }, "再接続のテスト");
        }

        /// <summary>
        /// Runs a job that gives the programme's ID, with the info box shown (a window wider than 820) and
        /// Mono's check on that makes a window call from another thread throw; then the job's line is in
        /// the info box and read aloud, and a viewer's comment is still answered.
        /// </summary>
        private void InfoBoxAndAnswers(Func<string> job, string line)
        {
            live.Program.Set("BouyomiTalk", true);
            live.Program.Set("VoicetextTalk", false);
            live.Program.RunMethod("SettingLoad");
            inside.CheckThreads(true);
            try
            {
                string id = job();
                Wait(() => live.Program.ControlText("MainInfoBox").Contains(" / " + line), "no " + line + " in the info box");
                Wait(() => Record("bouyomi.log").Contains("\ttalk\t" + line + "\t"), "not read aloud: " + line);
                Wait(() => inside.Get("Status.Text") == "配信中", "not on air");
                live.Program.AutoResponseRow("", id + "の挨拶", "＞＞$ChatNo 返事" + id);
                try
                {
                    Post(id, id + "の挨拶");
                    live.Posted(" 返事" + id);
                }
                finally
                {
                    live.Program.AutoResponseRow("", id + "の挨拶", null);
                }
            }
            finally
            {
                inside.CheckThreads(false);
            }
        }

        /// <summary>
        /// Ends the caster's programme on air on the site and takes the next slot by the menu, and waits
        /// until the program is on air on it; gives its ID.
        /// </summary>
        [Fact]
        public void LiveConsoleOpensOnAirWhereItWasLeft()
        {
            OnAir();
            live.Program.Set("LiveConsoleLocation", new System.Drawing.Point(123, 45));
            Assert.Equal("{X=123,Y=45}", live.Program.Run(w =>
            {
                w.Console_Click(w, EventArgs.Empty);
                Form console = Application.OpenForms.OfType<Broadcast.LiveConsole>().Single();
                string at = console.Location.ToString();
                console.Close();
                return at;
            }));
        }

        private string OnAir()
        {
            string user = inside.Setting("UserID"), token = inside.Parameter("AccessToken"), old = inside.Saved("LiveID");
            string onAir = (string)Api(live.Server, HttpMethod.Get, "/api/v1/users/" + user + "/onair", null, token)?["programId"];
            Api(live.Server, HttpMethod.Put, "/api/v1/programs/segment?userId=" + user + "&nicoliveProgramId=" + onAir, "{\"state\":\"end\"}", token);
            live.Program.RunMethod("NextLive_Click");
            string id = null;
            Wait(() => (id = inside.Saved("LiveID")) != old && inside.Get("ToolStripStart.Text") == "配信一時停止", "not on air", () => inside.Get("Status.Text") + " " + id);
            return id;
        }

        // A viewer's comment on the programme, posted on its system websocket.
        private void Post(string id, string text)
        {
            JToken viewer = SignIn(live.Server, "viewer@example.com");
            string url = (string)Api(live.Server, HttpMethod.Get, "/api/v1/users/" + viewer["userId"] + "/programs/" + id + "/wsendpoint", null, (string)viewer["accessToken"])["url"];
            using (var socket = new ClientWebSocket())
            {
                Assert.True(socket.ConnectAsync(new Uri(url), CancellationToken.None).Wait(10000), "viewer");
                foreach (string message in new[] { "{\"type\":\"startWatching\",\"data\":{}}", "{\"type\":\"postComment\",\"data\":{\"text\":" + new JValue(text).ToString(Newtonsoft.Json.Formatting.None) + ",\"vpos\":0}}" })
                {
                    socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(message)), WebSocketMessageType.Text, true, CancellationToken.None).Wait(10000);
                }
                Wait(() => inside.Shown(text), "no comment " + text);
            }
        }

        private JToken Programme(string id)
        {
            return Api(live.Server, HttpMethod.Get, "/api/v1/programinfo?nicoliveProgramId=" + id + "&fields=program", null, null)["program"];
        }

        private string Record(string file)
        {
            string path = Path.Combine(live.Data, file);
            return File.Exists(path) ? File.ReadAllText(path) : "";
        }

        // The followed-programme alert, on a program of its own: signing in gives the program a
        // session, with which its first start also extends the programme at once.
        public class Following : IClassFixture<RepliesTests.Live>
        {
            private readonly RepliesTests.Live live;

            public Following(RepliesTests.Live live)
            {
                this.live = live;
            }

            [Fact]
            public void NewFollowedProgrammeIsAnnounced()
            {
                live.Program.Set("LoginID", "replies@example.com");
                live.Program.Set("Password", "password");
                live.Program.Set("AccountServer", live.Server + "/account/");
                live.Program.Set("NicoLiveServer", live.Server + "/live/");
                live.Program.Set("AlertComment", "$AlertNameさんが「$AlertTitle」を開始しました");
                live.Program.Set("Alert", true);
                live.Program.Set("AlertPostMessage", true);
                live.Program.Set("AlertPopup", true);
                live.Program.Set("AlertViewTime", 10);
                // A chosen background picture that was since deleted leaves the built-in one.
                live.Program.Set("AlertBackImagePath", Path.Combine(live.Data, "消えた画像.jpg"));
                // Signed in, the program reads the followed programmes at once (once it has seen
                // the network) and then every minute: one begun after the first reading is new.
                Wait(() => (bool)live.Program.Run(w => Broadcast.Class.LiveParameter.ConnectNetwork), "no network");
                live.Program.RunMethod("ToolRelogin_Click");
                Wait(() => (int)live.Program.Run(w => Field<DataGridView>(w, "dataGridView3").Rows.Count) > 0, "the followed programmes were not read");
                JToken owner = SignIn(live.Server, "alert@example.com");
                Assert.NotNull((string)Api(live.Server, HttpMethod.Post, "/api/v1/programs?userId=" + owner["userId"], "{\"title\":\"新番組\"}", (string)owner["accessToken"])["programId"]);
                // The popup, on the default screen, shows the programme.
                Wait(() => (bool)live.Program.Run(w => Application.OpenForms.OfType<Broadcast.Alert>().Any(a => a.Visible && a.LiveTitle.Text == "新番組")), "no popup", seconds: 90);
                Wait(() => live.Posts().Contains("alertさんが「新番組」を開始しました"), "no announcement");
            }
        }

        /// <summary>Reads and works the main window from inside the program's application domain.</summary>
        public class Inside : MarshalByRefObject
        {
            private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

            private static Broadcast.Broadcast Window => Application.OpenForms.OfType<Broadcast.Broadcast>().First();

            /// <summary>A member of the main window, "a.b" for a member of a member, as text (null when unset).</summary>
            public string Get(string path)
            {
                object value = null;
                Window.Invoke(new Action(() => value = Field<object>(Window, path)));
                return value?.ToString();
            }

            /// <summary>Checks or unchecks a box or menu item of the main window, as a click does.</summary>
            public void Check(string control, bool value)
            {
                object item = typeof(Broadcast.Broadcast).GetField(control, Any).GetValue(Window);
                Window.Invoke(new Action(() => item.GetType().GetProperty("Checked").SetValue(item, value)));
            }

            /// <summary>Sets a field of the main window, as the program's own parts do.</summary>
            public void Set(string field, object value)
            {
                typeof(Broadcast.Broadcast).GetField(field, Any).SetValue(Window, value);
            }

            public string Setting(string name)
            {
                var settings = ProgramSettings;
                return settings[name]?.ToString();
            }

            public string Parameter(string name)
            {
                return typeof(Broadcast.Class.LiveParameter).GetProperty(name).GetValue(null)?.ToString();
            }

            public string Saved(string key)
            {
                return Broadcast.Class.Database.LoadSettings(key);
            }

            /// <summary>Types the text in a text box of the main window and presses Enter.</summary>
            public void Enter(string textBox, string text)
            {
                object box = typeof(Broadcast.Broadcast).GetField(textBox, Any).GetValue(Window);
                Window.Invoke(new Action(() =>
                {
                    box.GetType().GetProperty("Text").SetValue(box, text);
                    box.GetType().GetMethod("OnKeyPress", Any).Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                }));
            }

            /// <summary>Whether the comment grid shows a comment with the text.</summary>
            public bool Shown(string text)
            {
                var table = ((DataSet)typeof(Broadcast.Broadcast).GetField("dataSet1", Any).GetValue(Window)).Tables["Table1"];
                bool shown = false;
                Window.Invoke(new Action(() => shown = table.Rows.Cast<DataRow>().Any(r => r["Message"] as string == text)));
                return shown;
            }

            /// <summary>Widens the main window and turns on or off Mono's check that makes a window call from another thread throw.</summary>
            public void CheckThreads(bool on)
            {
                Window.Invoke(new Action(() => Window.Width = 1300));
                Control.CheckForIllegalCrossThreadCalls = on;
            }

            /// <summary>Whether a control of the main window shows more than its background.</summary>
            public bool Drawn(string control)
            {
                var shown = (Control)typeof(Broadcast.Broadcast).GetField(control, Any).GetValue(Window);
                bool drawn = false;
                Window.Invoke(new Action(() => drawn = Started.Drawn(shown, new System.Drawing.Rectangle(System.Drawing.Point.Empty, shown.Size))));
                return drawn;
            }

            /// <summary>Closes the window held in a field of the main window, if open.</summary>
            public void Close(string field)
            {
                Window.Invoke(new Action(() => ((Form)typeof(Broadcast.Broadcast).GetField(field, Any).GetValue(Window))?.Close()));
            }
        }
    }
    // Two-step sign-in from the program's start: the login window's 2段階認証 button signs in with
    // the mail and password, the program asks for the code, and the site's token comes back.
    public class TwoStepSignInTests
    {
        [Fact]
        public void CodeAskedForIsSentAndSignsIn()
        {
            string data = Path.Combine(Path.GetTempPath(), "TwoStepSignInTests" + Guid.NewGuid().ToString("N"));
            int port = FreePort(), bouyomi = FreePort();
            string server = "http://127.0.0.1:" + port, home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Directory.CreateDirectory(Path.Combine(data, "account", "mfa"));
            File.WriteAllText(Path.Combine(data, "account", "mfa", "twostep@example.com"), "123456");
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servers/bin/Debug/net10.0/Servers.dll"));
            Process site = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + server + " --data \"" + data + "\" --bouyomi-port " + bouyomi) { UseShellExecute = false });
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(data, "home"));
            AppDomain domain = AppDomain.CreateDomain("TwoStep", null, AppDomain.CurrentDomain.SetupInformation);
            string[] signedIn = null;
            var ui = new Thread(() => signedIn = ((Program)domain.CreateInstanceAndUnwrap(typeof(Program).Assembly.FullName, typeof(Program).FullName)).SignIn(server, bouyomi, "twostep@example.com", "123456")) { IsBackground = true };
            try
            {
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                Assert.True(ui.Join(TimeSpan.FromMinutes(3)), "the program did not end");
                Assert.True(signedIn.Length == 2, signedIn[0]);
                Assert.Contains("twostep@example.com with its code", File.ReadAllText(Path.Combine(data, "site.log")));
                // The token is the site's: the caster's programme is made with it.
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", signedIn[0]);
                    string res = client.PostAsync(server + "/api/v1/programs?userId=" + signedIn[1], new StringContent("{}", Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                    Assert.StartsWith("lv", (string)JObject.Parse(res)["data"]["programId"]);
                }
            }
            finally
            {
                if (!ui.IsAlive)
                {
                    Unload(domain);
                }
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
                site.Kill();
                site.WaitForExit(10000);
                Directory.Delete(data, true);
            }
        }

        public class Program : MarshalByRefObject
        {
            // Gives the token and user ID, or what failed.
            public string[] SignIn(string server, int bouyomi, string mail, string code)
            {
                var settings = ProgramSettings;
                settings["NicoLiveServer"] = server + "/live/";
                settings["NicoServer"] = server + "/site/";
                settings["NicoApiServer"] = server + "/api/";
                settings["AccountServer"] = server + "/account/";
                settings["BouyomiPort"] = bouyomi.ToString();
                settings["LoginID"] = "";
                settings["Password"] = "";
                settings["Authentication"] = false;
                // The code box gets the code; other modal boxes are answered.
                var answer = new System.Windows.Forms.Timer { Interval = 200 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (modal.Text == "2段階認証ログイン")
                        {
                            modal.Controls.OfType<TextBox>().First().Text = code;
                            modal.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
                        }
                        else
                        {
                            modal.Close();
                        }
                    }
                };
                answer.Start();
                try
                {
                    var window = new Broadcast.Broadcast();
                    window.Show();
                    Form login = Until(() => Application.OpenForms.OfType<Broadcast.Login>().FirstOrDefault(), 90);
                    foreach (string box in new[] { "textBox1", "textBox2" })
                    {
                        ((TextBox)typeof(Broadcast.Login).GetField(box, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(login)).Text = box == "textBox1" ? mail : "password";
                    }
                    ((Button)typeof(Broadcast.Login).GetField("button2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(login)).PerformClick();
                    Until(() => Field<bool>(window, "LoginFlag") ? "" : null, 30);
                    return new[] { Broadcast.Class.LiveParameter.AccessToken, (string)settings["UserID"] };
                }
                catch (Exception e)
                {
                    return new[] { e.ToString() };
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Close();
                    }
                    answer.Dispose();
                }
            }
        }
    }
}
