using Broadcast.Properties;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Broadcast
{
    /// <summary>
    /// Posts to Bluesky over its HTTP API: a session is opened on BlueskyServer with
    /// BlueskyIdentifier and the app password BlueskyAppPass, then the post is created in that
    /// account's repository.
    /// </summary>
    public class Bluesky
    {
        /// <summary>
        /// link makes each http(s) address in the message a link. Blocks until done; every failure
        /// is ignored.
        /// </summary>
        public void Post(string message, bool link)
        {
            try
            {
                Send(message, link).Wait();
            }
            catch
            {
                // ignored
            }
        }

        private static async Task Send(string message, bool link)
        {
            string xrpc = Settings.Default.BlueskyServer.TrimEnd('/') + "/xrpc/";
            using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(20) })
            {
                JObject login = new JObject { ["identifier"] = Settings.Default.BlueskyIdentifier, ["password"] = Settings.Default.BlueskyAppPass };
                HttpResponseMessage response = await client.PostAsync(xrpc + "com.atproto.server.createSession", Json(login)).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
                JObject session = JObject.Parse(await response.Content.ReadAsStringAsync().ConfigureAwait(false));

                JObject record = new JObject
                {
                    ["$type"] = "app.bsky.feed.post",
                    ["text"] = message,
                    ["createdAt"] = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fffZ")
                };
                if (link)
                {
                    // A link's place is given in bytes of the UTF-8 text, not in characters.
                    JArray facets = new JArray();
                    foreach (Match m in Regex.Matches(message, @"https?://\S+"))
                    {
                        int start = Encoding.UTF8.GetByteCount(message.Substring(0, m.Index));
                        facets.Add(new JObject
                        {
                            ["index"] = new JObject { ["byteStart"] = start, ["byteEnd"] = start + Encoding.UTF8.GetByteCount(m.Value) },
                            ["features"] = new JArray(new JObject { ["$type"] = "app.bsky.richtext.facet#link", ["uri"] = m.Value })
                        });
                    }
                    if (facets.Count > 0)
                    {
                        record["facets"] = facets;
                    }
                }

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", (string)session["accessJwt"]);
                JObject post = new JObject { ["repo"] = session["did"], ["collection"] = "app.bsky.feed.post", ["record"] = record };
                response = await client.PostAsync(xrpc + "com.atproto.repo.createRecord", Json(post)).ConfigureAwait(false);
                response.EnsureSuccessStatusCode();
            }
        }

        private static StringContent Json(JObject body)
        {
            return new StringContent(body.ToString(Newtonsoft.Json.Formatting.None), Encoding.UTF8, "application/json");
        }
    }
}
