using Broadcast.Class;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Broadcast
{
  class OAuth : IDisposable
  {
    /// <summary>
    /// min is seconds, not minutes; it becomes the client timeout. Every failure returns "".
    /// </summary>
    public string GetNicoPage(string url, int min)
    {
      string result = "";
      try
      {
        result = NicoPage(url, min).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> NicoPage(string URL, int min)
    {
      string result = "";
      using (HttpClientHandler handler = new HttpClientHandler())
      {
        using (HttpClient client = new HttpClient(handler) { Timeout = TimeSpan.FromSeconds(min) })
        {
          try
          {
            // Sends LiveParameter.Version as the User-Agent and the stored access token as a
            // Bearer header.
            client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", LiveParameter.AccessToken);
            // A non-success status throws inside GetStringAsync and is swallowed, leaving "".
            result = await client.GetStringAsync(URL).ConfigureAwait(false);
          }
          catch
          {
          }
        }
      }
      return result;
    }

    public void Dispose()
    {
    }
  }
}
