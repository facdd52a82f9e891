using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class RemoteAccess : IDisposable
  {
    /// <summary>
    /// Returns "" while offline per LiveParameter.ConnectNetwork, or on any failure.
    /// </summary>
    public string GetRemote(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = Remote(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> Remote(string URL)
    {
      string result = "";
      // The shortest timeout of these helpers at 5 seconds.
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) })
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
