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
    /// Registers a user as NG on the live through the site API.
    /// </summary>
    internal class AddNG : IDisposable
    {
        private readonly URL _URL = new URL();

        /// <summary>
        /// Blocks until the request is done; every failure is ignored. The request runs on the
        /// pool: under Mono, started on the UI thread that then blocks, it stalled until its
        /// timeout.
        /// </summary>
        public void SetNG(string liveId, string userId)
        {
            try
            {
                Task.Run(() => Post(liveId, userId)).Wait();
            }
            catch
            {
                // ignored
            }
        }

        private async Task Post(string liveId, string userId)
        {
            using (HttpClientHandler handler = new HttpClientHandler())
            using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(10) })
            {
                client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
                await client.PostAsJsonAsync(_URL.OAuthAPI + _URL.Programs + "/ng_user?userId=" + Settings.Default.UserID + "&nicoliveProgramId=" + liveId,
                    new NGUser { UserId = userId }).ConfigureAwait(false);
            }
        }

        [DataContract]
        public class NGUser
        {
            [DataMember(Name = "userId")]
            public string UserId { get; set; }
        }

        public void Dispose()
        {
        }
    }
}
