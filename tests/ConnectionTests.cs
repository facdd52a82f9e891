using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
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
    public class ConnectionTests
    {
        // From the program's start against the stand-in site (stubs/Servers): it signs in with
        // LoginID and Password, connects to the caster's programme on air with 配信開始 and starts
        // the broadcast, shows a viewer's comment from the site's websocket in the comment grid, and
        // its own post comes back into the grid. The program runs in an application domain of its
        // own on a thread of its own, which the test waits for with a time limit.
        [Fact]
        public void SignsInConnectsToProgrammeAndReceivesAndPostsComments()
        {
            string data = Path.Combine(Path.GetTempPath(), "ConnectionTests" + Guid.NewGuid().ToString("N"));
            string server = "http://127.0.0.1:" + FreePort();
            int bouyomi = FreePort();
            string dll = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Servers/bin/Debug/net10.0/Servers.dll"));
            Process site = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" --urls " + server + " --data \"" + data + "\" --bouyomi-port " + bouyomi) { UseShellExecute = false });
            AppDomain domain = AppDomain.CreateDomain("Connection", null, AppDomain.CurrentDomain.SetupInformation);
            string failure = "timed out";
            var run = new Thread(() =>
            {
                var start = (Start)domain.CreateInstanceAndUnwrap(typeof(Start).Assembly.FullName, typeof(Start).FullName);
                failure = start.Run(server, bouyomi);
            }) { IsBackground = true };
            try
            {
                using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
                {
                    Until(() => { try { return client.GetAsync(server + "/api/v1/users/0").Result; } catch { return null; } });
                }
                run.SetApartmentState(ApartmentState.STA);
                run.Start();
                Assert.True(run.Join(TimeSpan.FromMinutes(4)) && failure == "", failure);
            }
            finally
            {
                if (!run.IsAlive)
                {
                    Unload(domain);
                }
                site.Kill();
                site.WaitForExit(10000);
                Directory.Delete(data, true);
            }
        }

        private class Start : MarshalByRefObject
        {
            // Gives back what failed, or "".
            public string Run(string server, int bouyomi)
            {
                var settings = ProgramSettings;
                settings["NicoLiveServer"] = server + "/live/";
                settings["NicoServer"] = server + "/site/";
                settings["NicoApiServer"] = server + "/api/";
                settings["AccountServer"] = server + "/account/";
                settings["BouyomiPort"] = bouyomi.ToString();
                settings["LoginID"] = "caster@example.com";
                settings["Password"] = "password";
                // A modal box is answered.
                var answer = AnswerModals();
                try
                {
                    var window = new Broadcast.Broadcast();
                    window.Show();
                    Until(() => Field<bool>(window, "LoginFlag") ? "" : null);

                    // The caster's programme, made on the site with the caster's token.
                    string liveId;
                    using (var client = new HttpClient())
                    {
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Broadcast.Class.LiveParameter.AccessToken);
                        string res = client.PostAsync(server + "/api/v1/programs?userId=" + settings["UserID"], new StringContent("{}", Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;
                        liveId = JObject.Parse(res)["data"]["programId"].ToString();
                    }
                    // 配信開始 finds the caster's programme on air and connects to it.
                    ToolStripStatusLabel start = Field<ToolStripStatusLabel>(window, "ToolStripStart");
                    start.PerformClick();
                    Until(() => start.Text == "配信一時停止" ? "" : null);

                    // A viewer signs in and posts on the programme's system websocket.
                    DataTable table = Field<DataSet>(window, "dataSet1").Tables["Table1"];
                    using (var client = new HttpClient())
                    using (var viewer = new ClientWebSocket())
                    {
                        string res = client.PostAsync(server + "/account/login", new FormUrlEncodedContent(new Dictionary<string, string> { ["mail_tel"] = "viewer@example.com", ["password"] = "password" })).Result.Content.ReadAsStringAsync().Result;
                        JToken account = JObject.Parse(res)["data"];
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", account["accessToken"].ToString());
                        res = client.GetStringAsync(server + "/api/v1/users/" + account["userId"] + "/programs/" + liveId + "/wsendpoint").Result;
                        Assert.True(viewer.ConnectAsync(new Uri(JObject.Parse(res)["data"]["url"].ToString()), CancellationToken.None).Wait(10000), "viewer");
                        foreach (string message in new[] { "{\"type\":\"startWatching\",\"data\":{}}", "{\"type\":\"postComment\",\"data\":{\"text\":\"こんばんは\",\"vpos\":100}}" })
                        {
                            viewer.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(message)), WebSocketMessageType.Text, true, CancellationToken.None).Wait(10000);
                        }
                        DataRow row = Until(() => table.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Message"] == "こんばんは"));
                        Assert.Equal(account["userId"].ToString(), row["ID"]);
                    }

                    // The caster's post goes through the site and comes back as a comment.
                    window.PostMessage("いらっしゃい");
                    Until(() => table.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["Message"] == "いらっしゃい"));
                    return "";
                }
                catch (Exception e)
                {
                    return e.ToString();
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
