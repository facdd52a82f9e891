using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Broadcast;
using Newtonsoft.Json.Linq;
using WindowsInput.Native;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 001_Broadcast's helper classes whose rules the jobs rest on.
    /// </summary>
    public class ClassTests
    {
        private readonly ApplicationSettingsBase settings = Started.ProgramSettings;

        [Fact]
        public void GotouchiSE_ListsSoundsInVariantOrderAndSpeakerFolders()
        {
            string dir = Path.Combine(Path.GetTempPath(), "gotouchi-" + Guid.NewGuid().ToString("N"));
            var se = new GotouchiSE();
            Assert.Empty(se.Lists(dir));
            se.Update(dir);
            try
            {
                foreach (string name in new[] { "東京3.mp3", "東京2.WAV", "大阪.mp3", "memo.txt" })
                {
                    File.WriteAllText(Path.Combine(dir, name), "");
                }
                Directory.CreateDirectory(Path.Combine(dir, "生主"));

                // The variant logic of the main window needs 東京2 before 東京3.
                Assert.Equal(new[] { "大阪", "東京2", "東京3" }, se.Lists(dir).ToArray());
                Assert.Equal(new[] { "生主" }, se.WhoList(dir).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void PushKey_SendsEachActionsHotKey()
        {
            var push = new Broadcast.Class.PushKey();
            WindowsInput.InputSimulator.Pressed.Clear();
            push.Push("NAir", (IntPtr)1, 0);
            push.Push("NAir", (IntPtr)1, 12);
            push.Push("NAir", (IntPtr)1, 13);
            push.Push("NAir", (IntPtr)1, 14);
            push.Push("NAir", (IntPtr)1, 15);
            Assert.Equal(new[] { VirtualKeyCode.SHIFT, VirtualKeyCode.F1, VirtualKeyCode.CONTROL, VirtualKeyCode.F12, VirtualKeyCode.SHIFT, VirtualKeyCode.F2, VirtualKeyCode.SHIFT, VirtualKeyCode.F3 },
                WindowsInput.InputSimulator.Pressed.ToArray());
        }

        [Fact]
        public void ChatGPT_Model_MapsEachOfferedIdBack()
        {
            var model = new ChatGPT_Model();
            foreach (var m in model.GetModel())
            {
                Assert.Equal(m.ModelID, model.SetModel(m.ModelID).ModelID);
            }
            Assert.Equal(OpenAI_API.Models.Model.ChatGPTTurbo.ModelID, model.SetModel("unknown").ModelID);
        }

        [Fact]
        public void Bluesky_PostsWithSessionAndLinkInUtf8Bytes()
        {
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string auth = null;
            JObject record = null;
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext c = listener.GetContext();
                    string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    string reply = "{}";
                    if (c.Request.Url.AbsolutePath == "/xrpc/com.atproto.server.createSession")
                    {
                        var login = JObject.Parse(body);
                        if ((string)login["identifier"] == "me.example" && (string)login["password"] == "app-pass")
                        {
                            reply = "{\"accessJwt\":\"jwt1\",\"did\":\"did:plc:me\"}";
                        }
                    }
                    else if (c.Request.Url.AbsolutePath == "/xrpc/com.atproto.repo.createRecord")
                    {
                        auth = c.Request.Headers["Authorization"];
                        record = JObject.Parse(body);
                    }
                    byte[] bytes = Encoding.UTF8.GetBytes(reply);
                    c.Response.ContentType = "application/json";
                    c.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    c.Response.Close();
                }
            });
            object[] saved = { settings["BlueskyServer"], settings["BlueskyIdentifier"], settings["BlueskyAppPass"] };
            try
            {
                settings["BlueskyServer"] = "http://127.0.0.1:" + port + "/";
                settings["BlueskyIdentifier"] = "me.example";
                settings["BlueskyAppPass"] = "app-pass";

                new Bluesky().Post("配信開始 http://live.example/lv1 です", true);

                Assert.True(server.Wait(10000));
                Assert.Equal("Bearer jwt1", auth);
                Assert.Equal("did:plc:me", (string)record["repo"]);
                Assert.Equal("配信開始 http://live.example/lv1 です", (string)record["record"]["text"]);
                // "配信開始 " is 4 characters but 13 bytes in UTF-8.
                JToken facet = record["record"]["facets"][0];
                Assert.Equal(13, (int)facet["index"]["byteStart"]);
                Assert.Equal(13 + "http://live.example/lv1".Length, (int)facet["index"]["byteEnd"]);
                Assert.Equal("http://live.example/lv1", (string)facet["features"][0]["uri"]);
            }
            finally
            {
                settings["BlueskyServer"] = saved[0];
                settings["BlueskyIdentifier"] = saved[1];
                settings["BlueskyAppPass"] = saved[2];
                listener.Close();
            }
        }
    }
}
