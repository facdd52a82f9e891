using Broadcast.Class;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Broadcast
{
  class AddressAccess : IDisposable
  {
    /// <summary>
    /// Skips the request when LiveParameter.ConnectNetwork is off; a failure or null result gives
    /// "".
    /// </summary>
    public string GetAddressPage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = AddressPage(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> AddressPage(string URL)
    {
      string result = "";
      // 8-second timeout, with a new client for each call.
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(8) })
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
