using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>What the tests that start 001 (or its servers' stand-ins) share.</summary>
    internal static class Started
    {
        /// <summary>
        /// Unloads a started program's application domain, waiting a minute at most: Mono waits
        /// for each of the domain's threads to stop, and one still inside native code may not.
        /// </summary>
        internal static void Unload(AppDomain domain)
        {
            var unload = new Thread(() => AppDomain.Unload(domain)) { IsBackground = true };
            unload.Start();
            unload.Join(TimeSpan.FromMinutes(1));
        }

        /// <summary>Answers every modal box by closing it, twice a second, on the calling thread; dispose it to stop.</summary>
        internal static System.Windows.Forms.Timer AnswerModals()
        {
            var answer = new System.Windows.Forms.Timer { Interval = 500 };
            answer.Tick += (s, e) =>
            {
                foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    modal.Close();
                }
            };
            answer.Start();
            return answer;
        }

        /// <summary>001's settings (Properties.Settings.Default) in the calling domain.</summary>
        internal static System.Configuration.ApplicationSettingsBase ProgramSettings => (System.Configuration.ApplicationSettingsBase)typeof(Broadcast.Broadcast).Assembly.GetType("Broadcast.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>Signs in to the site stand-in at server; gives the answer's data (userId, accessToken).</summary>
        internal static JToken SignIn(string server, string mail)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            {
                var form = new FormUrlEncodedContent(new[] { new System.Collections.Generic.KeyValuePair<string, string>("mail_tel", mail), new System.Collections.Generic.KeyValuePair<string, string>("password", "password") });
                return JObject.Parse(client.PostAsync(server + "/account/login", form).Result.Content.ReadAsStringAsync().Result)["data"];
            }
        }

        /// <summary>The site stand-in's API at server, with a Bearer token; gives the answer's data.</summary>
        internal static JToken Api(string server, HttpMethod method, string path, string body, string token)
        {
            using (var client = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
            using (var request = new HttpRequestMessage(method, server + path))
            {
                if (token != null)
                {
                    request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                }
                if (body != null)
                {
                    request.Content = new StringContent(body, Encoding.UTF8, "application/json");
                }
                return JObject.Parse(client.SendAsync(request).Result.Content.ReadAsStringAsync().Result)["data"];
            }
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Pumps the thread's messages until the value is there (at most so many seconds).</summary>
        internal static T Until<T>(Func<T> value, int seconds = 60) where T : class
        {
            var watch = Stopwatch.StartNew();
            T result;
            while ((result = value()) == null)
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(seconds), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return result;
        }

        /// <summary>Whether the control, drawn as it shows, holds pixels in the part other than the part's top left one.</summary>
        internal static bool Drawn(Control control, Rectangle part)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
                Color back = bitmap.GetPixel(part.Left, part.Top);
                for (int x = part.Left; x < part.Right; x++)
                {
                    for (int y = part.Top; y < part.Bottom; y++)
                    {
                        if (bitmap.GetPixel(x, y) != back)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>Waits (at most a minute, or so many seconds) until done, without pumping this thread's messages; fails with what, then the state.</summary>
        internal static void Wait(Func<bool> done, string what, Func<string> state = null, int seconds = 60)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(seconds))
                {
                    Assert.Fail(what + " " + state?.Invoke());
                }
                Thread.Sleep(100);
            }
        }

        /// <summary>A field or property, private ones too; "a.b" follows the dots, and gives null past a null.</summary>
        internal static T Field<T>(object owner, string path)
        {
            const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            object value = owner;
            foreach (string name in path.Split('.'))
            {
                FieldInfo field = value?.GetType().GetField(name, all);
                value = value == null ? null : field != null ? field.GetValue(value) : value.GetType().GetProperties(all).First(p => p.Name == name).GetValue(value);
            }
            return (T)value;
        }
    }
}
