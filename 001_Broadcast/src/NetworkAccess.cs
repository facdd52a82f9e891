using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class NetworkAccess : IDisposable
  {
    /// <summary>
    /// Blocks on the async call and returns "" for a null result, a timeout or any error, so it
    /// never throws.
    /// </summary>
    public string GetUpdate(string url)
    {
      string result = "";
      try
      {
        result = Update(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> Update(string URL)
    {
      string result = "";
      // A new client per call with a 6-second timeout.
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(6) })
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
