using Broadcast.Class;
using Broadcast.Properties;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Broadcast
{
    /// <summary>
    /// Quotes another programme or video into the live through the site API.
    /// </summary>
    internal class Movie
    {
        private readonly URL _URL = new URL();

        /// <summary>
        /// end stops the quotation; otherwise contentId is quoted on screen, with mainSource and
        /// subSource ("self" or "quote") on the main and sub picture, or only one of them when only
        /// is set. Returns the message to announce; "" when the request could not be sent.
        /// </summary>
        public async Task<string> SetMixing(bool end, string screen, string contentId, string mainSource, string subSource, bool only)
        {
            using (HttpClientHandler handler = new HttpClientHandler())
            using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            {
                try
                {
                    client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                    string url = _URL.OAuthAPI + _URL.Programs + "/quotation?userId=" + Settings.Default.UserID + "&nicoliveProgramId=" + Database.LoadSettings("LiveID");
                    if (end)
                    {
                        HttpResponseMessage stop = await client.DeleteAsync(url).ConfigureAwait(false);
                        return stop.IsSuccessStatusCode ? "引用を終了しました。" : "引用を終了できませんでした。";
                    }
                    Mixing mixing = new Mixing { ContentId = contentId, Screen = screen, MainSource = mainSource, SubSource = subSource, Only = only };
                    HttpResponseMessage start = await client.PostAsJsonAsync(url, mixing).ConfigureAwait(false);
                    return start.IsSuccessStatusCode ? contentId + " を" + screen + "で引用しました。" : contentId + " を引用できませんでした。";
                }
                catch
                {
                    return "";
                }
            }
        }

        [DataContract]
        public class Mixing
        {
            [DataMember(Name = "contentId")]
            public string ContentId { get; set; }

            [DataMember(Name = "screen")]
            public string Screen { get; set; }

            [DataMember(Name = "mainSource")]
            public string MainSource { get; set; }

            [DataMember(Name = "subSource")]
            public string SubSource { get; set; }

            [DataMember(Name = "only")]
            public bool Only { get; set; }
        }
    }
}
