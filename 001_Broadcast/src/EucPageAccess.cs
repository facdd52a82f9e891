using Broadcast.Class;
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Broadcast
{
  class EucPageAccess : IDisposable
  {
    /// <summary>
    /// Returns "" while offline or on failure; the body is decoded as EUC-JP.
    /// </summary>
    public string GetEucPage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = EucPage(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> EucPage(string URL)
    {
      string result = "";
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
      {
        try
        {
          HttpResponseMessage response = await client.GetAsync(URL).ConfigureAwait(false);
          // A non-success status throws here and ends as "" instead of being decoded.
          response.EnsureSuccessStatusCode();
          // The body is decoded as EUC-JP whatever the response declares.
          Encoding enc = Encoding.GetEncoding("euc-jp");
          using (Stream stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
          {
            // Detection is on, so a byte order mark overrides EUC-JP.
            using (TextReader reader = new StreamReader(stream, enc, true))
            {
              result = await reader.ReadToEndAsync().ConfigureAwait(false);
            }
          }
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
