using System.Text.RegularExpressions;

namespace Broadcast.Class
{
    /// <summary>
    /// Takes the first live ID ("lv" or "ch" and digits) out of an address or a typed text, or ""
    /// when there is none.
    /// </summary>
    public class GetLiveID
    {
        public string LiveID(string text)
        {
            return Regex.Match(text ?? "", @"(lv|ch)\d+").Value;
        }
    }
}
