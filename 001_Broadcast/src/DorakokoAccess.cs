using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class DorakokoAccess : IDisposable
  {
    /// <summary>
    /// Fetches only while LiveParameter.ConnectNetwork is set; any other outcome returns "".
    /// </summary>
    public string GetDorakokoPage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = Dorakoko(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> Dorakoko(string URL)
    {
      string result = "";
      // 10-second timeout; errors are swallowed and give "".
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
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
