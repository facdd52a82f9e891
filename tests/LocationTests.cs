using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Started;

namespace Tests
{
    // The location replies, the local sound effects, the maps, video requests, the launcher and the
    // overlay's websocket, on one started program live on the stand-in site (RepliesTests.Live):
    // the location sensor's stand-in reports Tokyo Station, the reverse-geocoding stand-in names it.
    public class LocationTests : IClassFixture<RepliesTests.Live>
    {
        private readonly RepliesTests.Live live;

        public LocationTests(RepliesTests.Live live)
        {
            this.live = live;
        }

        [Fact]
        public void CurrentPlaceIsAnsweredWithTheAddress()
        {
            live.Program.Set("LocationNowCheck", true);
            live.Program.Set("LocationNowRe1", "現在地");
            live.Program.Set("LocationNow", "現在地は$address$routeです");
            string address = Here();
            live.Program.Comment("今の現在地は？");
            Assert.Equal("現在地は" + address + live.Program.Run(w => Field<object>(w, "Route")) + "です", live.Posted("現在地は"));
        }

        [Fact]
        public void DestinationIsAnsweredWithTheChosenOneAndItsDistance()
        {
            live.Program.Set("DestinationCheck", true);
            live.Program.Set("DestinationRe1", "目的地は");
            live.Program.Set("DestinationA", "目的地は$destination、あと$distanceです");
            Here();
            live.Program.Execute("DataSourceDestination", "INSERT INTO Destination (目的地名称, 緯度, 経度, 半径, 備考) VALUES ('大阪城', '34.6873', '135.5262', '500', '')");
            live.Program.Run(w => { w.DataLoad(); ((ComboBox)Field<object>(w, "DestinationListBox")).SelectedIndex = 0; return null; });
            Wait(() => !((string)live.Program.Run(w => Field<object>(w, "Distance.Text"))).StartsWith("-"), "no distance");
            live.Program.Comment("目的地は？");
            Assert.Matches("^目的地は大阪城、あと（西 40[0-9]\\.[0-9]km）です$", live.Posted("目的地は大阪城"));
        }

        [Fact]
        public void WhereGivesTheAddressAndDistanceOfASharingUser()
        {
            live.Program.Set("DorakokoServer", live.Server + "/dorakoko/");
            live.Program.Set("WhereCheck", true);
            live.Program.Set("WhereSearch1", "はどこ");
            live.Program.Set("WhereSearch2", "はどこ");
            live.Program.Set("WhereRe", "$nameさんは$address$routeにいます");
            live.Program.Set("WhereDistanceCheck", true);
            live.Program.Set("WhereDistanceRe", "（$distance、標高$high）");
            Here();
            using (var client = new HttpClient())
            {
                // Another user's phone uploads its position, which the sharing service then lists.
                Assert.Equal("OK!", client.GetStringAsync(live.Server + "/log/Receiver.cgi?AppID=other&ObrarioID=" + Uri.EscapeDataString("たろう") + "&Lat=34.6863&Lon=135.52&High=12.5").Result);
            }
            Wait(() => (int?)live.Program.Run(w => (Field<object>(w, "userLocation.points") as Array)?.Length) > 0, "no shared points");
            live.Program.Comment("たろうはどこ？");
            Assert.Matches("^たろうさんは大阪府大阪市中心部にいます（西 40[0-9]\\.[0-9]km、標高12\\.5m）$", live.Posted("たろうさんは"));
        }

        [Fact]
        public void SlopeIsAnsweredFromItsPage()
        {
            // Slopes are answered from November to May only.
            if (DateTime.Now.Month >= 6 && DateTime.Now.Month <= 10)
            {
                return;
            }
            live.Program.Set("Slope", true);
            Directory.CreateDirectory(Path.Combine(live.Data, "slope"));
            File.WriteAllText(Path.Combine(live.Data, "slope", "試験高原.txt"), "85\t営業中");
            live.Program.Execute("DataSourceReadOnly", "INSERT INTO Slope (Name, URL) VALUES ('試験高原', @p0)", live.Server + "/slope/試験高原");
            live.Program.Comment("試験高原のゲレンデは？");
            Assert.Equal("試験高原のゲレンデ情報：積雪85cm（営業中）", live.Posted("試験高原のゲレンデ情報"));
        }

        [Fact]
        public void EnteringAnAreaWithASoundEffectPlaysItAndTellsIt()
        {
            string folder = Path.Combine(live.Data, "se");
            Directory.CreateDirectory(folder);
            File.WriteAllBytes(Path.Combine(folder, "新宿区.wav"), new byte[0]);
            live.Program.Set("GotouchiPath", folder);
            live.Program.Set("GotouchiSECheck", true);
            live.Program.Set("GotouchiSETalk", false);
            live.Program.Set("GotouchiSESend", true);
            live.Program.Set("GotouchiSERe1", "$cityの効果音です");
            // Reading aloud pauses while the sound plays.
            live.Program.Set("GotouchiSETalkStop", true);
            live.Program.Set("BouyomiTalk", true);
            live.Program.Run(w => { w.DataLoad(); return null; });
            Here();
            Assert.Equal("/perm " + live.Program.Run(w => Field<object>(w, "SeAddress")) + "の効果音です", live.Posted("の効果音です"));
            Assert.Contains("新宿区", (List<string>)live.Program.Run(w => Field<object>(w, "SEList")));
            Wait(() => File.Exists(Path.Combine(live.Data, "bouyomi.log")) && File.ReadAllText(Path.Combine(live.Data, "bouyomi.log")).Contains("\tpause\n") &&
                File.ReadAllText(Path.Combine(live.Data, "bouyomi.log")).Contains("\tresume\n"), "reading did not pause for the sound");
        }

        [Fact]
        public void MapModesMakeTheirMaps()
        {
            live.Program.SetField("StartConnect", true);
            Assert.Equal("True True False", live.Program.Run(w =>
            {
                ((ToolStripItem)Field<object>(w, "ToolStripImakokoMode")).PerformClick();
                return Field<object>(w, "DorakokoMapPanel.Visible") + " " + (Field<object>(w, "webView5.Parent") == Field<object>(w, "DorakokoMapPanel")) + " " + Field<object>(w, "CustomMapPanel.Visible");
            }));
            // The custom map beside the comments shows only in a window wider than the map mode's.
            Assert.Equal("{X=777,Y=43} True False True", live.Program.Run(w =>
            {
                ((ToolStripItem)Field<object>(w, "ToolStripCommendMode")).PerformClick();
                return Field<object>(w, "CustomMapPanel.Location") + " " + (Field<object>(w, "webView4.Parent") == Field<object>(w, "CustomMapPanel")) + " " + Field<object>(w, "DorakokoMapPanel.Visible") + " " + Field<object>(w, "webView5.IsDisposed");
            }));
            // Before the first poll of the sharing users, their list opens and closes.
            live.Program.SetField("userLocation", null);
            Assert.Equal("▶ ◀", live.Program.Run(w =>
            {
                var list = (Button)Field<object>(w, "DorakokoUserListButton");
                var click = typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                click.Invoke(list, new object[] { EventArgs.Empty });
                string opened = list.Text;
                click.Invoke(list, new object[] { EventArgs.Empty });
                return opened + " " + list.Text;
            }));
        }

        [Fact]
        public void RequestedVideoIsQuoted()
        {
            live.Program.Set("QuoteRequest", true);
            live.Program.Set("ThumbInfoServer", live.Server + "/thumbinfo/");
            live.Program.Comment("sm9 をお願いします");
            live.Posted("sm9 をサブ画面で引用しました。");
            Assert.Contains("/quote sm9", live.Posts());
        }

        [Fact]
        public void ClosingTheLauncherRunsTheStartRows()
        {
            string ran = Launchable(live, "起動した", "起動時");
            // The launcher window opens and closes from its menu item.
            live.Program.Run(w => { ((ToolStripItem)Field<object>(w, "OpenLauncher")).PerformClick(); return null; });
            live.Program.Run(w => { ((ToolStripItem)Field<object>(w, "OpenLauncher")).PerformClick(); return null; });
            Wait(() => File.Exists(ran) && File.ReadAllText(ran) == "起動した\n", "the row did not run");
        }

        [Fact]
        public void OverlayPageGetsTheLocationOverTheWebsocket()
        {
            string address = Here();
            using (var socket = new ClientWebSocket())
            {
                Assert.True(socket.ConnectAsync(new Uri("ws://127.0.0.1:50002/"), CancellationToken.None).Wait(TimeSpan.FromSeconds(30)), "no overlay server");
                var buffer = new byte[1 << 16];
                var xml = new StringBuilder();
                Task<WebSocketReceiveResult> received;
                do
                {
                    received = socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    Assert.True(received.Wait(TimeSpan.FromSeconds(30)), "nothing sent");
                    xml.Append(Encoding.UTF8.GetString(buffer, 0, received.Result.Count));
                }
                while (!received.Result.EndOfMessage);
                Assert.StartsWith("<?xml version=\"1.0\" standalone=\"yes\"?><LocationDisplay>", xml.ToString());
                Assert.Contains("<Address>" + address + "</Address>", xml.ToString());
                socket.CloseAsync(WebSocketCloseStatus.NormalClosure, "", CancellationToken.None).Wait(TimeSpan.FromSeconds(5));
            }
        }

        [Fact]
        public void OverlayImagesAreWrittenBesideItsPage()
        {
            // The browser source's page shows the images that the start writes beside it.
            string folder = Path.Combine(live.Data, "home", "Broadcast", "data", "LocationDisplay");
            foreach (string image in new[] { "LocationDisplay.html", "LocationDisplay.jpg", "weather.jpg", "jacket.jpg" })
            {
                Assert.True(File.Exists(Path.Combine(folder, image)), image);
            }
        }

        [Fact]
        public void RoadAndLandmarkAreShownFromTheMapServices()
        {
            Directory.CreateDirectory(Path.Combine(live.Data, "geocoding"));
            Directory.CreateDirectory(Path.Combine(live.Data, "yahoo"));
            File.WriteAllText(Path.Combine(live.Data, "geocoding", "roads.tsv"), "国道1号\t35.6810\t139.7660\n");
            File.WriteAllText(Path.Combine(live.Data, "yahoo", "places.tsv"), "東京駅\t0303001\t名所・観光地等\t35.6812\t139.7671\n");
            string address = Here();
            Wait(() => (string)live.Program.Run(w => Field<object>(w, "Route")) == "（国道1号 東京駅）", "no road and landmark", () => (string)live.Program.Run(w => Field<object>(w, "Route")));
            Assert.Equal(address + "（国道1号）", live.Program.ControlText("LocationDisplay"));
        }

        [Fact]
        public void GpsLogIsWrittenWhenItsOutputIsSwitchedOff()
        {
            string folder = Path.Combine(live.Data, "gpslog");
            live.Program.Set("GPSLogPath", folder);
            live.Program.Set("KML", true);
            live.Program.Run(w => Field<ToolStripMenuItem>(w, "LogGPSToolStripMenuItem").Checked = true);
            Here();
            Wait(() => (int)live.Program.Run(w => Field<HashSet<string>>(w, "LogKML").Count) > 0, "no position logged");
            live.Program.Run(w => Field<ToolStripMenuItem>(w, "LogGPSToolStripMenuItem").Checked = false);
            string kml = File.ReadAllText(Directory.GetFiles(folder, "*.kml").Single());
            Assert.Contains("            " + live.Program.Run(w => Broadcast.Class.LiveParameter.Lon + "," + Broadcast.Class.LiveParameter.Lat) + ",", kml);
        }

        /// <summary>Turns the GPS on and waits for the address the reverse geocoding gives.</summary>
        private string Here()
        {
            live.Program.Set("GeocodingHostName", live.Server + "/geocoding");
            live.Program.Set("ImakokoInterval", 1m);
            live.Program.Set("GPSsensor", true);
            live.Program.Set("BackupGPSsensor", true);
            live.Program.SetField("GPSsensor", true);
            live.Program.RunMethod("GPSon_Click");
            Wait(() => !string.IsNullOrEmpty((string)live.Program.Run(w => Field<object>(w, "Address"))), "no address");
            return (string)live.Program.Run(w => Field<object>(w, "Address"));
        }

        /// <summary>A launcher row for the timing, whose program writes its argument to the file it gives back.</summary>
        private static string Launchable(RepliesTests.Live live, string argument, string timing)
        {
            string script = Path.Combine(live.Data, "launch.sh"), ran = Path.Combine(live.Data, "launched.txt");
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + ran + "\"\n");
            Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            live.Program.Execute("DataSourceUserData", "INSERT INTO Launcher (ファイルパス, 引数, 実行するタイミング, 待機, 遅延) VALUES (@p0, @p1, @p2, '', '')", script, argument, timing);
            return ran;
        }


        // A live ID copied to the clipboard or dropped on the window becomes the programme to
        // connect to; on a program of its own, since it leaves the caster's programme.
        public class Connecting : IClassFixture<RepliesTests.Live>
        {
            private readonly RepliesTests.Live live;

            public Connecting(RepliesTests.Live live)
            {
                this.live = live;
            }

            [Fact]
            public void CopiedLiveIdIsConnected()
            {
                // Mono's clipboard waits without end on an owner whose window thread has stopped (an
                // earlier test's program), so this program owns it first. What the clipboard holds
                // when watching starts is not taken.
                live.Program.Run(w => { Clipboard.SetText("-"); return null; });
                live.Program.Set("Clipboard", true);
                Thread.Sleep(2500);
                live.Program.Run(w => { Clipboard.SetText("https://live.example/watch/lv900000001"); return null; });
                Wait(() => (string)live.Program.Run(w => Broadcast.Class.Database.LoadSettings("LiveID")) == "lv900000001", "not connected");
            }

            [Fact]
            public void DroppedProgrammeIsConnectedAndItsStartRowsRun()
            {
                string ran = Launchable(live, "配信開始", "配信開始時");
                // The caster ends the programme on air and takes a new one on the site.
                string programme;
                using (var client = new HttpClient())
                {
                    var form = new FormUrlEncodedContent(new Dictionary<string, string> { { "mail_tel", "replies@example.com" }, { "password", "password" } });
                    JToken login = JObject.Parse(client.PostAsync(live.Server + "/account/login", form).Result.Content.ReadAsStringAsync().Result)["data"];
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", login["accessToken"].ToString());
                    string query = "?userId=" + login["userId"] + "&nicoliveProgramId=" + live.Program.Run(w => Broadcast.Class.Database.LoadSettings("LiveID"));
                    Assert.True(client.PutAsync(live.Server + "/api/v1/programs/segment" + query, new StringContent("{\"state\":\"end\"}", Encoding.UTF8, "application/json")).Result.IsSuccessStatusCode);
                    programme = JObject.Parse(client.PostAsync(live.Server + "/api/v1/programs?userId=" + login["userId"], new StringContent("{}", Encoding.UTF8, "application/json")).Result
                        .Content.ReadAsStringAsync().Result)["data"]["programId"].ToString();
                }
                live.Program.Run(new Drop { Text = "https://live.example/watch/" + programme }.On);
                Wait(() => (string)live.Program.Run(w => Broadcast.Class.Database.LoadSettings("LiveID")) == programme, "not connected");
                Assert.Equal(programme, live.Program.Run(w => Field<object>(w, "LVnum.Text")));
                Wait(() => File.Exists(ran) && File.ReadAllText(ran) == "配信開始\n", "the broadcast start rows did not run");
            }

            [Fact]
            public void FollowedProgrammesAreListedWithThumbnailsAndAClickConnects()
            {
                // Two other casters go on air; the caster, signed in, follows everyone on the site.
                foreach (string mail in new[] { "other@example.com", "viewer@example.com" })
                {
                    JToken login = SignIn(live.Server, mail);
                    Api(live.Server, HttpMethod.Post, "/api/v1/programs?userId=" + login["userId"], "{}", (string)login["accessToken"]);
                }
                live.Program.Set("AccountServer", live.Server + "/account/");
                live.Program.Set("NicoServer", live.Server + "/site/");
                live.Program.Set("NicoLiveServer", live.Server + "/live/");
                live.Program.Set("LoginID", "replies@example.com");
                live.Program.Set("Password", "password");
                // The list is fetched once a minute while the network is up, the first time at sign-in.
                Wait(() => (bool)live.Program.Run(w => Broadcast.Class.LiveParameter.ConnectNetwork), "no network");
                live.Program.Run(w => { w.Login(); return null; });
                // Each row shows its programme's thumbnail (the site's 16×16 user icon).
                Wait(() => (int)live.Program.Run(w => Field<DataGridView>(w, "dataGridView3").Rows.Cast<DataGridViewRow>().Count(r => (r.Cells[0].Value as System.Drawing.Image)?.Width == 16)) == 2, "no thumbnails");
                string link = (string)live.Program.Run(w =>
                {
                    w.GetType().GetMethod("DataGridView3_CellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(w, new object[] { Field<DataGridView>(w, "dataGridView3"), new DataGridViewCellEventArgs(1, 0) });
                    return Field<DataGridView>(w, "dataGridView3").Rows[0].Cells[2].Value;
                });
                Wait(() => link.EndsWith("/" + live.Program.Run(w => Broadcast.Class.Database.LoadSettings("LiveID"))), "not connected to " + link);
            }

            /// <summary>Text dropped on the main window, as the window gets it from a drag and drop.</summary>
            [Serializable]
            private class Drop
            {
                public string Text;

                public object On(Broadcast.Broadcast window)
                {
                    var drop = new DragEventArgs(new DataObject(DataFormats.Text, Text), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
                    typeof(Control).GetMethod("OnDragDrop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, new object[] { drop });
                    return null;
                }
            }
        }
    }
}
