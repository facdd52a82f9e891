// Stand-in for Wikipedia's query API (WikipediaServer, /wikipedia/): w/api.php?action=query&prop=extracts
// &titles= answers the article's introduction in the API's JSON. The articles are the files
// <data>/wikipedia/<title>.txt that the user or a test writes, and the prefectures and their seats
// of the geocoding stand-in's table (a name without 都/府/県/市/区 redirects); others are missing.
using System.Globalization;
using System.Text.Json.Nodes;

static class Wikipedia
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/wikipedia/w/api.php", (HttpRequest request) =>
        {
            string title = request.Query["titles"].ToString().Trim();
            if (request.Query["action"] != "query" || title == "")
                return Data.JsonText(new JsonObject { ["error"] = new JsonObject { ["code"] = "badvalue", ["info"] = "action=query and titles are needed" } });
            var query = new JsonObject();
            string? extract = Article(title, out string name);
            if (name != title && request.Query.ContainsKey("redirects"))
                query["redirects"] = new JsonArray(new JsonObject { ["from"] = title, ["to"] = name });
            else if (name != title)
                extract = null;
            int id = name.Aggregate(17, (h, c) => (h * 31 + c) % 1000000) + 1;
            query["pages"] = extract == null
                ? new JsonObject { ["-1"] = new JsonObject { ["ns"] = 0, ["title"] = title, ["missing"] = "" } }
                : new JsonObject { [id.ToString()] = new JsonObject { ["pageid"] = id, ["ns"] = 0, ["title"] = name, ["extract"] = extract } };
            return Data.JsonText(new JsonObject { ["batchcomplete"] = "", ["query"] = query });
        });
    }

    static string? Article(string title, out string name)
    {
        name = title;
        string file = Data.PathOf("wikipedia", Path.GetFileName(title) + ".txt");
        if (File.Exists(file)) return File.ReadAllText(file).Trim();
        var inv = CultureInfo.InvariantCulture;
        foreach (Geocoding.Place p in Geocoding.Places)
        {
            if (title == p.Prefecture || title.Length >= 2 && title == p.Prefecture.TrimEnd('都', '府', '県'))
            {
                name = p.Prefecture;
                return p.Prefecture + "は、日本の都道府県の一つ。" + (p.Prefecture == "東京都" ? "都庁" : p.Prefecture == "北海道" ? "道庁" : p.Prefecture.EndsWith("府") ? "府庁" : "県庁") +
                    "所在地は" + p.City + "。\n" + p.City + "は北緯" + p.Lat.ToString("0.00", inv) + "度、東経" + p.Lon.ToString("0.00", inv) + "度にある。";
            }
            if (title == p.City || title.Length >= 2 && title == p.City.TrimEnd('市', '区'))
            {
                name = p.City;
                return p.City + "は、" + p.Prefecture + "の" + (p.City.EndsWith("区") ? "区" : "市") + "。全国地方公共団体コードは" + p.Code + "。\n北緯" + p.Lat.ToString("0.00", inv) +
                    "度、東経" + p.Lon.ToString("0.00", inv) + "度に位置する。";
            }
        }
        return null;
    }
}
