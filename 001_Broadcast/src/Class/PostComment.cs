using Broadcast.Properties;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Broadcast.Class
{
    /// <summary>
    /// Posts the broadcaster's comment to the live through the site API.
    /// </summary>
    internal class PostComment : IDisposable
    {
        private readonly URL _URL = new URL();

        /// <summary>
        /// clear deletes the comment standing on the live first; a non-empty message is then posted,
        /// kept on screen when permanent is set. Blocks until done, and every failure is ignored.
        /// </summary>
        public void TaskPost(string message, string liveId, bool permanent, bool clear)
        {
            try
            {
                Post(message, liveId, permanent, clear).Wait();
            }
            catch
            {
                // ignored
            }
        }

        private async Task Post(string message, string liveId, bool permanent, bool clear)
        {
            using (HttpClientHandler handler = new HttpClientHandler())
            using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            {
                client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                string url = _URL.OAuthAPI + _URL.Programs + "/broadcaster_comment?userId=" + Settings.Default.UserID + "&nicoliveProgramId=" + liveId;
                if (clear)
                {
                    await client.DeleteAsync(url).ConfigureAwait(false);
                }
                if (!string.IsNullOrEmpty(message))
                {
                    await client.PutAsJsonAsync(url, new BroadcasterComment { Text = message, IsPermanent = permanent }).ConfigureAwait(false);
                }
            }
        }

        [DataContract]
        public class BroadcasterComment
        {
            [DataMember(Name = "text")]
            public string Text { get; set; }

            [DataMember(Name = "isPermanent")]
            public bool IsPermanent { get; set; }
        }

        public void Dispose()
        {
        }
    }
}
