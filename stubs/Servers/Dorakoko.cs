// Stand-in for the author's location-sharing map service (DorakokoServer, /dorakoko/):
// dorakokonow.txt lists each user's latest point as uploaded to the log stand-in's Receiver.cgi,
// and map.cgi shows those points around the given place. Its activation and account service
// (Activation.cgi, Account.cgi) is a licence check and always refuses. Other files (message.xml,
// DorakokoUser.db) are those the user or a test writes under <data>/dorakoko/; missing is 404.
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;

static class Dorakoko
{
    public static void Map(WebApplication app)
    {
        app.MapGet("/dorakoko/dorakokonow.txt", () =>
        {
            var points = new JsonArray();
            foreach (LogServer.Point p in LogServer.Points())
                points.Add(new JsonObject
                {
                    ["user"] = p.User, ["nickname"] = p.User, ["lat"] = p.Lat, ["lon"] = p.Lon,
                    ["dir"] = p.Dir, ["altitude"] = p.Altitude, ["velocity"] = p.Velocity, ["time"] = p.Time.ToString("yyyy-MM-dd HH:mm:ss")
                });
            return Results.Text(new JsonObject { ["points"] = points }.ToJsonString(Data.Json), "text/plain; charset=utf-8");
        });
        app.MapGet("/dorakoko/map.cgi", (HttpRequest request) =>
        {
            double.TryParse(request.Query["lat"], NumberStyles.Float, CultureInfo.InvariantCulture, out double lat);
            double.TryParse(request.Query["lon"], NumberStyles.Float, CultureInfo.InvariantCulture, out double lon);
            var html = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>map</title></head><body><h1>")
                .Append(lat.ToString(CultureInfo.InvariantCulture)).Append(", ").Append(lon.ToString(CultureInfo.InvariantCulture)).Append("</h1><ul>");
            foreach (LogServer.Point p in LogServer.Points().OrderBy(p => Geocoding.Distance(lat, lon, p.Lat, p.Lon)))
                html.Append("<li>").Append(Data.Escape(p.User)).Append(": ").Append(p.Lat.ToString(CultureInfo.InvariantCulture)).Append(", ")
                    .Append(p.Lon.ToString(CultureInfo.InvariantCulture)).Append(" (").Append(Geocoding.Distance(lat, lon, p.Lat, p.Lon).ToString("0.0")).Append(" km)</li>");
            return Results.Content(html.Append("</ul></body></html>").ToString(), "text/html; charset=utf-8");
        });
        app.MapGet("/dorakoko/{name}.cgi", (HttpRequest request, string name) =>
        {
            Data.Record("dorakoko.log", name + "\t" + request.QueryString.Value);
            return Results.Text("NG");
        });
        app.MapGet("/dorakoko/{file}", (string file) =>
        {
            string path = Data.PathOf("dorakoko", Path.GetFileName(file));
            return File.Exists(path) ? Results.File(path) : Results.NotFound();
        });
    }
}
