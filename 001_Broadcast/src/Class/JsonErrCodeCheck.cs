using Newtonsoft.Json.Linq;

namespace Broadcast.Class
{
    /// <summary>
    /// Checks a reply of the site's API: true only for JSON whose meta.status is 200.
    /// </summary>
    public class JsonErrCodeCheck
    {
        public bool ErrCodeCheck(string json)
        {
            try
            {
                return JObject.Parse(json)["meta"]?["status"]?.ToString() == "200";
            }
            catch
            {
                return false;
            }
        }
    }
}
