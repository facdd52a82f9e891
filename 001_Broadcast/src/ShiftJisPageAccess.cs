using Broadcast.Class;
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Broadcast
{
  class ShiftJisPageAccess : IDisposable
  {
    /// <summary>
    /// Returns "" while offline or on any failure; the body is decoded as Shift_JIS.
    /// </summary>
    public string GetShiftJisPage(string url)
    {
      string result = "";
      try
      {
        if (LiveParameter.ConnectNetwork)
          result = ShiftJisPage(url).Result;
      }
      catch
      {
      }
      if (result == null)
        result = "";
      return result;
    }

    static async Task<string> ShiftJisPage(string URL)
    {
      string result = "";
      using (HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) })
      {
        try
        {
          HttpResponseMessage response = await client.GetAsync(URL).ConfigureAwait(false);
          // Turns an HTTP error status into an exception, so it yields "" instead of decoding an
          // error body.
          response.EnsureSuccessStatusCode();
          // The body is decoded as Shift_JIS whatever the response charset says.
          Encoding enc = Encoding.GetEncoding("shift_jis");
          using (Stream stream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
          {
            // A byte order mark, if present, overrides the Shift_JIS default.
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
