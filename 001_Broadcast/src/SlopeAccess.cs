using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class SlopeAccess : IDisposable
  {
    /// <summary>
    /// Only fetches when LiveParameter.ConnectNetwork is true; every failure becomes "".
    /// </summary>
    public string GetDamSlopePage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = DamSlope(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> DamSlope(string URL)
    {
      string result = "";
      // A 60-second timeout allows for slow responses; the call blocks for that long at most.
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) })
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
