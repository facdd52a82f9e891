// The host of the stand-ins for the servers 001_Broadcast talks to: one ASP.NET Core program on the
// loopback address given with --urls, each service under its own path (one file per service), so
// that each base-address setting of 001 points at http://127.0.0.1:PORT/<path>/. BouyomiChan listens
// on its own TCP port (--bouyomi-port, default 50001). Files the user or a test writes and what the
// stand-ins record live under --data (default ./ServersData).
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var app = builder.Build();
app.UseWebSockets();
Data.Folder = Path.GetFullPath(app.Configuration["data"] ?? "ServersData");
Directory.CreateDirectory(Data.Folder);

Site.Map(app);
UpdateFeed.Map(app);
LogServer.Map(app);
Dorakoko.Map(app);
Playlist.Map(app);
Geocoding.Map(app);
YahooMap.Map(app);
News.Map(app);
VoiceText.Map(app);
OpenAI.Map(app);
Bluesky.Map(app);
Weather.Map(app);
Wikipedia.Map(app);
Horoscope.Map(app);
Slope.Map(app);
BouyomiChan.Start(int.Parse(app.Configuration["bouyomi-port"] ?? "50001"), app.Lifetime.ApplicationStopping);

app.Run();

/// <summary>The data folder, the JSON and text answers, and the events the news feed is made of.</summary>
static class Data
{
    public static string Folder = "";

    public static readonly JsonSerializerOptions Json = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    private static readonly List<(DateTime Time, string Source, string Text)> events = new();

    public static string PathOf(params string[] parts)
    {
        string path = Path.Combine(new[] { Folder }.Concat(parts).ToArray());
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        return path;
    }

    /// <summary>Appends a line with the time to a record file under the data folder.</summary>
    public static void Record(string file, string line)
    {
        lock (events)
        {
            File.AppendAllText(PathOf(file), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + line + "\n");
        }
    }

    public static void Event(string source, string text)
    {
        lock (events)
        {
            events.Add((DateTime.UtcNow, source, text));
            if (events.Count > 100) events.RemoveAt(0);
        }
    }

    public static List<(DateTime Time, string Source, string Text)> Events()
    {
        lock (events) return events.AsEnumerable().Reverse().ToList();
    }

    public static IResult JsonText(JsonNode node, int status = 200) =>
        Results.Text(node.ToJsonString(Json), "application/json; charset=utf-8", statusCode: status);

    public static IResult Xml(string xml) => Results.Text(xml, "text/xml; charset=utf-8");

    public static string Escape(string text) => System.Security.SecurityElement.Escape(text ?? "");

    /// <summary>The query of a URL like "x.cgi?a&amp;b&amp;c" as its &amp;-separated parts, unescaped.</summary>
    public static string[] QueryParts(HttpRequest request) =>
        request.QueryString.Value?.TrimStart('?').Split('&').Select(Uri.UnescapeDataString).ToArray() ?? Array.Empty<string>();
}
