using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class NicoPageAccess : IDisposable
  {
    /// <summary>
    /// min is the timeout in seconds. Blocks on the call, and any failure, null included, becomes
    /// "".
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
            // Sends the session header and the shared cookie container, so cookies set by the
            // response are stored in LiveParameter.Container.
            client.DefaultRequestHeaders.Add("X-niconico-session", LiveParameter.Session);
            client.DefaultRequestHeaders.Add("User-Agent", LiveParameter.Version);
            // This is set before the first request; the handler does not accept it after a request
            // has been sent.
            handler.CookieContainer = LiveParameter.Container;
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
