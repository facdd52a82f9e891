using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The replies that viewers' comments ask for, on one started program that is live on the
    // stand-in site: each comment goes to OnComment as the comment thread hands it on, and the
    // reply is looked for in the site's record of the caster's posts.
    public partial class RepliesTests : IClassFixture<RepliesTests.Live>
    {
        private readonly Live live;

        public RepliesTests(Live live)
        {
            this.live = live;
        }

        [Fact]
        public void AutoResponseRowAnswersAMatchingCommentAndNotAnother()
        {
            live.Program.AutoResponseRow("", "りんご", "＞＞$ChatNo りんごの歌をどうぞ");
            try
            {
                int other = live.Program.Comment("みかんが好き");
                int matching = live.Program.Comment("りんごが好き");
                live.Posted("＞＞" + matching + " りんごの歌をどうぞ");
                Assert.DoesNotContain("＞＞" + other + " ", live.Posts());
            }
            finally
            {
                live.Program.AutoResponseRow("", "りんご", null);
            }
        }

        [Fact]
        public void OnceRowAnswersOnceAProgrammeThenTheRefusal()
        {
            live.Program.Set("AutoResponseOnceRe", "$Searchはもう答えました");
            live.Program.AutoResponseRow("once", "ぶどう", "ぶどうは一度だけ");
            try
            {
                live.Program.Comment("ぶどうある？");
                live.Posted("ぶどうは一度だけ");
                live.Program.Comment("ぶどうは？");
                live.Posted("ぶどうはもう答えました");
            }
            finally
            {
                live.Program.AutoResponseRow("once", "ぶどう", null);
            }
        }

        [Fact]
        public void TodayListsOnlyTodaysEntries()
        {
            DateTime today = DateTime.Now;
            live.Program.Set("WhatToday", true);
            live.Program.Set("WhatTodayQ", "今日は何の日");
            live.Program.Set("WhatTodayA", "今日は$todayです");
            live.Program.Execute("DataSourceUserData", "INSERT INTO WhatToday (Day, What) VALUES (@p0, 'テストの日'), (@p1, '別の日'), (@p2, '和暦の書き方の日')",
                today.ToString("M/d"), today.AddDays(1).ToString("M/d"), today.Month + "月" + today.Day + "日");
            live.Program.Comment("今日は何の日？");
            string reply = live.Posted("今日は");
            Assert.Contains("テストの日", reply);
            Assert.Contains("和暦の書き方の日", reply);
            Assert.DoesNotContain("別の日", reply);
        }

        [Fact]
        public void DistanceAndNearestFacilityAreReckonedFromTheGpsPosition()
        {
            live.Program.Set("Facilities", true);
            live.Program.Set("GPSsensor", true);
            live.Program.Set("BackupGPSsensor", true);
            live.Program.SetField("GPSsensor", true);
            live.Program.RunMethod("GPSon_Click");
            // The location sensor's stand-in reports Tokyo Station.
            Wait(() => live.Program.Position().StartsWith("35.68"), "no position");
            live.Program.Comment("大阪府までの距離は？");
            Assert.Matches("^大阪府までの距離は西に約40[0-9]\\.[0-9]kmです。$", live.Posted("大阪府までの距離は"));
            live.Program.Comment("最寄りの官公庁は？");
            Assert.Equal("最寄りの官公庁は「東京都庁」（東京都新宿区）、西に約6.9kmです。", live.Posted("最寄りの官公庁は"));
        }

        [Fact]
        public void PostedAddressIsAnsweredWithThePageTitle()
        {
            live.Program.Set("URLParse", true);
            Directory.CreateDirectory(Path.Combine(live.Data, "playlist", "data"));
            File.WriteAllText(Path.Combine(live.Data, "playlist", "data", "1000001.txt"), "1000001\nみんなの曲&リスト");
            int no = live.Program.Comment("これ見て " + live.Server + "/playlist/?1000001");
            Assert.Equal("＞＞" + no + "　「みんなの曲&リスト」", live.Posted("＞＞" + no + "　"));
        }

        [Fact]
        public void AiAnswersWithTheChatServiceReply()
        {
            live.Program.Comment("/ai 富士山の高さは？");
            live.Posted("「富士山の高さは？」についてのお答えです。（gpt-4o、1件目の発言への返事）");
            Assert.Contains("gpt-4o\t富士山の高さは？", File.ReadAllText(Path.Combine(live.Data, "openai.log")));
        }

        [Fact]
        public void TextOutputWritesItsListInTurnAndStartsAgainAfterAZeroSecondWait()
        {
            live.Program.Execute("DataSourceUserData", "INSERT INTO TextOutput (コマンド, 値) VALUES (@p0, @p1)", "テキスト", "テキスト出力の行");
            live.Program.Execute("DataSourceUserData", "INSERT INTO TextOutput (コマンド, 値) VALUES (@p0, @p1)", "待機時間", "0");
            live.Program.Set("TextOutputRe", "$text");
            live.Program.Set("TextOutput", true);
            live.Program.Run(w => { w.DataLoad(); return null; });
            string file = (string)live.Program.Run(w => ProgramSettings["UserDataPath"]) + "TextOutput.txt";
            try
            {
                Wait(() => File.Exists(file) && File.ReadAllText(file) == "テキスト出力の行", "no text output");
                File.Delete(file);
                Wait(() => File.Exists(file), "no text output after the wait");
            }
            finally
            {
                live.Program.Set("TextOutput", false);
                live.Program.Execute("DataSourceUserData", "DELETE FROM TextOutput");
                live.Program.Run(w => { w.DataLoad(); return null; });
            }
        }

        [Fact]
        public void WikiGivesTheArticlesFirstSentenceOrTheNotFoundReply()
        {
            Directory.CreateDirectory(Path.Combine(live.Data, "wikipedia"));
            File.WriteAllText(Path.Combine(live.Data, "wikipedia", "架空町.txt"), "架空町は、試験県にある町である。人口は千人。");
            live.Program.Comment("/wiki 架空町");
            live.Posted("記事：架空町は、試験県にある町である。");
            Assert.DoesNotContain("人口", live.Posts());
            live.Program.Comment("/wiki 無い項目");
            live.Posted("無い項目の記事はありません");
        }

        [Fact]
        public void WeatherOfAPlaceIsBuiltFromTheWeatherService()
        {
            live.Program.Comment("青森県の天気は？");
            string reply = live.Posted("青森県の天気は");
            using (var client = new HttpClient())
            {
                string place = client.GetStringAsync(live.Server + "/yahoo/geocode/V1/geoCoder?appid=test&query=" + Uri.EscapeDataString("青森県")).Result;
                string[] lonlat = Regex.Match(place, "<Coordinates>(.*?)</Coordinates>").Groups[1].Value.Split(',');
                JToken now = JObject.Parse(client.GetStringAsync(live.Server + "/weather/v1/forecast?latitude=" + lonlat[1] + "&longitude=" + lonlat[0]).Result)["current"];
                Assert.Matches("^青森県の天気は.+、気温-?[0-9.]+℃、湿度" + now["relative_humidity_2m"] + "%、風速" + Regex.Escape(now["wind_speed_10m"].ToString()) + "m/sです。$", reply);
            }
        }

        /// <summary>
        /// The stand-in servers, signed in as the caster with a programme on air, and the program
        /// started in an application domain of its own with its window on a thread of its own.
        /// </summary>
        public class Live : IDisposable
        {
            public readonly string Data = Path.Combine(Path.GetTempPath(), "RepliesTests" + Guid.NewGuid().ToString("N"));
            public readonly string Server;
            public readonly Start Program;
            private readonly Process site;
            private readonly AppDomain domain;
            public AppDomain Domain => domain;
            private readonly string home = Environment.GetEnvironmentVariable("XDG_DATA_HOME");

            public Live()
            {
                int port = FreePort(), bouyomi = FreePort();
                Server = "http://127.0.0.1:" + port;
                string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servers/bin/Debug/net10.0/Servers.dll"));
                site = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + Server + " --data \"" + Data + "\" --bouyomi-port " + bouyomi) { UseShellExecute = false });
                string token = null, user = null, liveId = null;
                using (var client = new HttpClient())
                {
                    var watch = Stopwatch.StartNew();
                    while (token == null)
                    {
                        try
                        {
                            var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "mail_tel", "replies@example.com" }, { "password", "password" } });
                            JToken login = JObject.Parse(client.PostAsync(Server + "/account/login", form).Result.Content.ReadAsStringAsync().Result)["data"];
                            token = login["accessToken"].ToString();
                            user = login["userId"].ToString();
                        }
                        catch (AggregateException) when (watch.Elapsed < TimeSpan.FromSeconds(30))
                        {
                            Thread.Sleep(200);
                        }
                    }
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", token);
                    string programme = client.PostAsync(Server + "/api/v1/programs?userId=" + user, new StringContent("{}", Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                    liveId = JObject.Parse(programme)["data"]["programId"].ToString();
                }
                // The program's data and settings start afresh under the data folder, apart from other runs.
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Data, "home"));
                domain = AppDomain.CreateDomain("Replies", null, AppDomain.CurrentDomain.SetupInformation);
                Program = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
                string failed = Program.Open(Server, bouyomi, token, user, liveId);
                if (failed != "")
                {
                    Dispose();
                    throw new Exception(failed);
                }
            }

            /// <summary>Everything the caster has posted so far.</summary>
            public string Posts()
            {
                string file = Path.Combine(Data, "comments.log");
                return File.Exists(file) ? File.ReadAllText(file) : "";
            }

            /// <summary>Waits (at most a minute) for a post holding the text, and gives back its line.</summary>
            public string Posted(string text)
            {
                string line = null;
                Wait(() => (line = Posts().Split('\n').FirstOrDefault(l => l.Contains(text))) != null, "no post of " + text + " in:\n", Posts);
                return line.Split('\t').Last();
            }

            public void Dispose()
            {
                try
                {
                    // Called through the proxy (a ?. call would run it on the proxy itself under Mono).
                    if (Program != null)
                    {
                        Program.Close();
                    }
                    Unload(domain);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
                    site.Kill();
                    site.WaitForExit(10000);
                    Directory.Delete(Data, true);
                }
            }
        }

        /// <summary>The program, in its own application domain.</summary>
        public partial class Start : MarshalByRefObject
        {
            private readonly List<string> names = new List<string>();
            private readonly List<object> saved = new List<object>();
            private ApplicationSettingsBase settings;
            private Broadcast.Broadcast window;
            private Thread ui;
            private string thread;
            // Comment numbers not yet in the comment history.
            private int number = new Random().Next(100000000, 1000000000);

            public string Open(string server, int bouyomi, string token, string user, string liveId)
            {
                settings = ProgramSettings;
                var values = new Dictionary<string, object>
                {
                    { "LoginID", "" }, { "Password", "" }, { "UserID", user }, { "NicoApiServer", server + "/api/" }, { "BouyomiPort", bouyomi.ToString() },
                    { "OpenAIServer", server + "/openai/" }, { "WikipediaServer", server + "/wikipedia/" }, { "WeatherServer", server + "/weather/" },
                    { "YahooMapServer", server + "/yahoo/" }, { "YahooAPI", "test" }, { "GeocodingServer", server + "/geocoding" },
                    { "AutoResponse", true }, { "AutoResponseAll", false }, { "ChatGPT", true }, { "ChatGPT_ApiKey", "test-key" }, { "ChatGPT_Model", new Broadcast.ChatGPT_Model().SetModel("gpt-4o") },
                    { "ChatGPT_System", "" }, { "wiki", true }, { "WikiRe", "記事：$wiki" }, { "WikiReNon", "$wikiの記事はありません" }, { "OtherTenkiCheck", true },
                    { "NotCommand184", false }, { "GetUserName", false }, { "UserNameRe", false }
                };
                foreach (var value in values)
                {
                    Set(value.Key, value.Value);
                }
                string failed = "";
                var ready = new ManualResetEvent(false);
                ui = new Thread(() =>
                {
                    // A modal box is answered.
                    var answer = AnswerModals();
                    try
                    {
                        window = new Broadcast.Broadcast();
                        window.Show();
                        Until(() => Application.OpenForms.OfType<Broadcast.Login>().FirstOrDefault(), 90);
                    }
                    catch (Exception e)
                    {
                        failed = e.ToString();
                        ready.Set();
                        return;
                    }
                    ready.Set();
                    Application.Run();
                    answer.Dispose();
                });
                ui.SetApartmentState(ApartmentState.STA);
                ui.IsBackground = true;
                ui.Start();
                if (!ready.WaitOne(TimeSpan.FromSeconds(120)))
                {
                    return "the program did not start";
                }
                if (failed != "")
                {
                    return failed;
                }
                // Live on the caster's programme, as the connection leaves it.
                Broadcast.Class.LiveParameter.AccessToken = token;
                Broadcast.Class.LiveParameter.OwnerID = user;
                Broadcast.Class.LiveParameter.StartLive = true;
                Broadcast.Class.Database.SaveSettings("LiveID", liveId);
                SetField("IsCaster", true);
                thread = (string)window.GetType().GetField("ThreadsChat", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
                return "";
            }

            /// <summary>A viewer's comment, handed to OnComment as the comment thread does; gives its number.</summary>
            public int Comment(string text)
            {
                int no = Interlocked.Increment(ref number);
                window.OnComment(new Broadcast.Comment { Thread = thread, Category = "chat", No = no.ToString(), Vpos = "0", Uid = (no % 100000000).ToString(), Name = "", Text = text, Score = "0" });
                return no;
            }

            /// <summary>Adds a row to the AutoResponse table, or deletes it (answer null), and reloads the lists as the program does.</summary>
            public void AutoResponseRow(string command, string search, string answer)
            {
                if (answer == null)
                {
                    Execute("DataSourceUserData", "DELETE FROM AutoResponse WHERE 検索文字列 = @p0", search);
                }
                else
                {
                    Execute("DataSourceUserData", "INSERT INTO AutoResponse (コマンド, 検索文字列, 応答文) VALUES (@p0, @p1, @p2)", command, search, answer);
                }
                OnUi(() => { window.DataLoad(); return null; });
            }

            /// <summary>Runs the steps on the window's thread, failing after a minute rather than waiting on.</summary>
            private object OnUi(Func<object> steps)
            {
                IAsyncResult done = window.BeginInvoke(steps);
                if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(1)))
                {
                    throw new TimeoutException("the window's thread did not run the steps");
                }
                return window.EndInvoke(done);
            }

            /// <summary>Runs a function on the main window's thread; one that captures nothing can be handed into this domain.</summary>
            public object Run(Func<Broadcast.Broadcast, object> function)
            {
                return OnUi(() => function(window));
            }

            public string Position()
            {
                return Broadcast.Class.LiveParameter.Lat;
            }

            /// <summary>Sets a setting, which Close puts back.</summary>
            public void Set(string name, object value)
            {
                names.Add(name);
                saved.Add(settings[name]);
                settings[name] = value;
            }

            /// <summary>Sets a field of the main window, as the program's own parts do.</summary>
            public void SetField(string name, object value)
            {
                window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, value);
            }

            /// <summary>Runs SQL on one of the program's databases (the data source setting named).</summary>
            public void Execute(string dataSource, string sql, params string[] values)
            {
                using (var connection = new SQLiteConnection((string)settings[dataSource]))
                using (var command = new SQLiteCommand(sql, connection))
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        command.Parameters.AddWithValue("@p" + i, values[i]);
                    }
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }

            public void Close()
            {
                Broadcast.Class.LiveParameter.StartLive = false;
                for (int i = names.Count - 1; i >= 0; i--)
                {
                    settings[names[i]] = saved[i];
                }
                if (window != null && ui.IsAlive)
                {
                    window.BeginInvoke(new Action(() =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            form.Close();
                        }
                        Application.ExitThread();
                    }));
                    ui.Join(TimeSpan.FromSeconds(30));
                }
            }
        }
    }
}
