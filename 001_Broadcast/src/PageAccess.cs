using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class PageAccess : IDisposable
  {
    /// <summary>
    /// Returns "" without any request when LiveParameter.ConnectNetwork is false, and also on any
    /// error.
    /// </summary>
    public string GetPage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = Page(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> Page(string URL)
    {
      string result = "";
      // 15-second timeout; a new client for each call.
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(15) })
      {
        try
        {
          result = await client.GetStringAsync(URL).ConfigureAwait(false);
        }
        catch
        {
        }
      }
      return result;
    }

    public void Dispose()
    {
    }
  }
}
