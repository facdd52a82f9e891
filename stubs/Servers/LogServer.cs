// Stand-in for the author's log server (LogServer, /log/): the start and half-hour logs
// (Log/receiver.cgi, Log/Extension.cgi) are recorded as they arrive in <data>/log/*.log, and the
// location upload (Receiver.cgi?AppID=&Lat=&Lon=&High=&Direction=&Speed=&ID=[&ObrarioID=…]) is
// recorded and kept as the sender's latest point, which the location-sharing stand-in hands out.
using System.Globalization;

static class LogServer
{
    public record Point(string User, double Lat, double Lon, double Dir, double Altitude, double Velocity, DateTime Time, string? DestinationLat, string? DestinationLon);

    static readonly Dictionary<string, Point> points = new();

    public static List<Point> Points()
    {
        lock (points) return points.Values.ToList();
    }

    public static void Map(WebApplication app)
    {
        app.MapGet("/log/Log/{name}.cgi", (HttpRequest request, string name) =>
        {
            string[] parts = Data.QueryParts(request);
            Data.Record(Path.Combine("log", name + ".log"), string.Join("\t", parts));
            if (parts.Length > 6)
                Data.Event("配信ログ", (name == "receiver" ? "開始: " : "継続: ") + parts[6] + " (" + parts[3] + ")");
            return Results.Text("OK");
        });
        app.MapGet("/log/Receiver.cgi", (HttpRequest request) =>
        {
            var q = request.Query;
            string user = q["ObrarioID"].ToString() is { Length: > 0 } id ? id : q["AppID"].ToString();
            if (user == "" || !double.TryParse(q["Lat"], NumberStyles.Float, CultureInfo.InvariantCulture, out double lat) ||
                !double.TryParse(q["Lon"], NumberStyles.Float, CultureInfo.InvariantCulture, out double lon))
                return Results.Text("NG");
            double Number(string key) => double.TryParse(q[key], NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : 0;
            var point = new Point(user, lat, lon, Number("Direction"), Number("High"), Number("Speed"), DateTime.Now, q["DestinationLat"], q["DestinationLon"]);
            lock (points) points[user] = point;
            Data.Record(Path.Combine("log", "location.log"), request.QueryString.Value ?? "");
            return Results.Text("OK!");
        });
    }
}
